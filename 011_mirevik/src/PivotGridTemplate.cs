/*
 * Hosts a pivot grid with its field list, fills it with data, and lets users save and reload the
 * grid's arrangement. Data reaches the grid either through setDatatable, which runs a SQL query,
 * or through RunaPreset, which builds a receivables aging table or runs a cash-flow query. Setting
 * GridName afterwards loads the layouts saved for that grid name and sets the export and print
 * rights for the user. Saved layouts are stored in the database as binary. Each entry in the
 * cboLayouts list carries an '@'-separated value string that the selection and button handlers
 * split to get the layout's ID, public flag, default flag, owner and company-default flag.
 * LayoutLoaded is the shared switch that collapses the field-list pane when a layout is applied
 * and shows it again when none is applied.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Telerik.WinControls.UI.Export;

namespace mirevik
{
    /// <summary>
    /// Designer-generated user control; the layout is built in InitializeComponent and all
    /// behaviour lives in the handlers and members below it.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class PivotGridTemplate : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The try/finally makes sure the base class still releases the control when disposing
			// the component container throws.
			try
			{
				// components only exists after InitializeComponent has run, so a control disposed
				// before that has nothing to release here.
				if (disposing && components != null)
				{
					// Releases the toolbar and tooltip managers, which were created with this
					// container.
					components.Dispose();
				}
			}
			finally
			{
				// Runs whatever happened above, so the control's window and child controls are
				// always released.
				base.Dispose(disposing);
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Public");
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("btnDeleteMPlace");
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("MarketDefault");
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance("CompanyDefault");
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PivotGridTemplate));
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Load");
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Hide / Unhide the grid functions and layout toolbar", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Move a copy of this grid to a floating window", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton2 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Default");
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.StateEditorButton StateEditorButton3 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Public");
			Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
			Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("btnDeleteMPlace");
			Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton("MarketDefault");
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance("CompanyDefault");
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton9 = new Infragistics.Win.UltraWinEditors.EditorButton("MyCompDefault");
			Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton10 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
			Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton11 = new Infragistics.Win.UltraWinEditors.EditorButton("Load");
			Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.OptionSet OptionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("MergeLikeCells");
			Infragistics.Win.UltraWinToolbars.OptionSet OptionSet2 = new Infragistics.Win.UltraWinToolbars.OptionSet("RowSizing");
			Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Grid Options");
			Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("New Grid Options");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Layouts");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("contCorpDiv");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnFindInGrid");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("SavedPresets");
			Infragistics.Win.UltraWinToolbars.LabelTool LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Functions");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
			Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Layouts");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnFindInGrid");
			Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool LabelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
			Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Managed", "");
			Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Projects", "");
			Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ViewQuery");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Functions");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FontMenu");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ViewQuery");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetExportRights");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AdvancedGridProperties");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewPreset");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPivotGrid");
			Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Managed", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Projects", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbarShowAlways", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutToFile");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLoadLayoutFile");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FontMenu");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboSize");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboSize");
			Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbarShowAlways", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutToFile");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLoadLayoutFile");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool6 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetExportRights");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AdvancedGridProperties");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("SavedPresets");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("contCorpDiv");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewPreset");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPivotGrid");
			this.PivotGridTemplate_Fill_Panel = new System.Windows.Forms.Panel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.pnlPivotGrid = new System.Windows.Forms.Panel();
			this.RadPivotGrid1 = new Telerik.WinControls.UI.RadPivotGrid();
			this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPresetGrids = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPresetGrids.SelectionChanged += new System.EventHandler(this.cboPresetGrids_SelectionChanged);
			this.cboPresetGrids.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboPresetGrids_EditorButtonClick);
			this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
			this.UltraButton5 = new Infragistics.Win.Misc.UltraButton();
			this.cboLayouts = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboLayouts.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboLayouts_EditorButtonClick);
			this.cboLayouts.SelectionChanged += new System.EventHandler(this.cboLayouts_SelectionChanged);
			this.cboLayouts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboLayouts_KeyDown);
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlFieldList = new System.Windows.Forms.Panel();
			this.RadPivotFieldList1 = new Telerik.WinControls.UI.RadPivotFieldList();
			this._PivotGridTemplate_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this._PivotGridTemplate_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PivotGridTemplate_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.pnlQueryText = new System.Windows.Forms.Panel();
			this.qryText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.Office2010BlueTheme1 = new Telerik.WinControls.Themes.Office2010BlueTheme();
			this.VisualStudio2012LightTheme1 = new Telerik.WinControls.Themes.VisualStudio2012LightTheme();
			this.VisualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.PivotGridTemplate_Fill_Panel.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.pnlPivotGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.RadPivotGrid1).BeginInit();
			this.RadPivotGrid1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboPresetGrids).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboLayouts).BeginInit();
			this.pnlFieldList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
			this.pnlQueryText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.qryText).BeginInit();
			this.SuspendLayout();
			// 
			// PivotGridTemplate_Fill_Panel
			// 
			this.PivotGridTemplate_Fill_Panel.Controls.Add(this.Panel1);
			this.PivotGridTemplate_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.PivotGridTemplate_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PivotGridTemplate_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.PivotGridTemplate_Fill_Panel.Name = "PivotGridTemplate_Fill_Panel";
			this.PivotGridTemplate_Fill_Panel.Size = new System.Drawing.Size(1086, 494);
			this.PivotGridTemplate_Fill_Panel.TabIndex = 0;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.pnlPivotGrid);
			this.Panel1.Controls.Add(this.UltraSplitter1);
			this.Panel1.Controls.Add(this.pnlFieldList);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(1086, 494);
			this.Panel1.TabIndex = 4;
			// 
			// pnlPivotGrid
			// 
			this.pnlPivotGrid.Controls.Add(this.RadPivotGrid1);
			this.pnlPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPivotGrid.Location = new System.Drawing.Point(0, 0);
			this.pnlPivotGrid.Name = "pnlPivotGrid";
			this.pnlPivotGrid.Size = new System.Drawing.Size(1082, 494);
			this.pnlPivotGrid.TabIndex = 4;
			// 
			// RadPivotGrid1
			// 
			this.RadPivotGrid1.Controls.Add(this.cboDivision);
			this.RadPivotGrid1.Controls.Add(this.cboPresetGrids);
			this.RadPivotGrid1.Controls.Add(this.UltraButton2);
			this.RadPivotGrid1.Controls.Add(this.UltraButton5);
			this.RadPivotGrid1.Controls.Add(this.cboLayouts);
			this.RadPivotGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RadPivotGrid1.Location = new System.Drawing.Point(0, 0);
			this.RadPivotGrid1.Name = "RadPivotGrid1";
			this.RadPivotGrid1.Size = new System.Drawing.Size(1082, 494);
			this.RadPivotGrid1.TabIndex = 1;
			this.RadPivotGrid1.ThemeName = "Office2010Blue";
			// 
			// cboDivision
			// 
			this.cboDivision.Location = new System.Drawing.Point(661, 461);
			this.cboDivision.Name = "cboDivision";
			this.cboDivision.Size = new System.Drawing.Size(144, 21);
			this.cboDivision.TabIndex = 378;
			// 
			// cboPresetGrids
			// 
			this.cboPresetGrids.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboPresetGrids.AutoSize = false;
			Appearance1.TextHAlignAsString = "Center";
			StateEditorButton1.Appearance = Appearance1;
			StateEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			StateEditorButton1.Key = "Public";
			StateEditorButton1.Text = "Public";
			StateEditorButton1.Width = 53;
			Appearance3.Image = mirevik.My.Resources.Resources.DelBW;
			Appearance3.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton1.Appearance = Appearance3;
			EditorButton1.Key = "Delete";
			EditorButton1.Text = "";
			EditorButton1.Width = 24;
			Appearance4.Image = mirevik.My.Resources.Resources.deletemarketplacelayout;
			EditorButton2.Appearance = Appearance4;
			EditorButton2.Key = "btnDeleteMPlace";
			EditorButton2.Visible = false;
			Appearance2.Image = mirevik.My.Resources.Resources.atom;
			Appearance2.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton3.Appearance = Appearance2;
			EditorButton3.Key = "MarketDefault";
			EditorButton3.Visible = false;
			EditorButton3.Width = 24;
			Appearance5.Image = ((object)(resources.GetObject("Appearance5.Image")));
			Appearance5.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton4.Appearance = Appearance5;
			EditorButton4.Key = "Save";
			EditorButton4.Text = "";
			EditorButton4.Width = 24;
			Appearance6.Image = mirevik.My.Resources.Resources.LoadBw;
			Appearance6.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton5.Appearance = Appearance6;
			EditorButton5.Key = "Load";
			EditorButton5.Text = "";
			EditorButton5.Width = 24;
			this.cboPresetGrids.ButtonsRight.Add(StateEditorButton1);
			this.cboPresetGrids.ButtonsRight.Add(EditorButton1);
			this.cboPresetGrids.ButtonsRight.Add(EditorButton2);
			this.cboPresetGrids.ButtonsRight.Add(EditorButton3);
			this.cboPresetGrids.ButtonsRight.Add(EditorButton4);
			this.cboPresetGrids.ButtonsRight.Add(EditorButton5);
			this.cboPresetGrids.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this.cboPresetGrids.HideSelection = false;
			this.cboPresetGrids.Location = new System.Drawing.Point(387, 460);
			this.cboPresetGrids.Margin = new System.Windows.Forms.Padding(0);
			this.cboPresetGrids.MaximumSize = new System.Drawing.Size(380, 22);
			this.cboPresetGrids.MinimumSize = new System.Drawing.Size(210, 22);
			this.cboPresetGrids.Name = "cboPresetGrids";
			this.cboPresetGrids.NullText = "Save or Load a Preset";
			this.cboPresetGrids.Size = new System.Drawing.Size(271, 22);
			this.cboPresetGrids.TabIndex = 377;
			// 
			// UltraButton2
			// 
			this.UltraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			Appearance7.BackColor = System.Drawing.Color.Transparent;
			Appearance7.BackColorDisabled = System.Drawing.Color.Transparent;
			Appearance7.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			Appearance7.Image = mirevik.My.Resources.Resources.settingsImage;
			Appearance7.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UltraButton2.Appearance = Appearance7;
			this.UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.UltraButton2.Location = new System.Drawing.Point(1041, 456);
			this.UltraButton2.Margin = new System.Windows.Forms.Padding(0);
			this.UltraButton2.Name = "UltraButton2";
			this.UltraButton2.ShowFocusRect = false;
			this.UltraButton2.ShowOutline = false;
			this.UltraButton2.Size = new System.Drawing.Size(18, 18);
			this.UltraButton2.TabIndex = 376;
			UltraToolTipInfo1.ToolTipText = "Hide / Unhide the grid functions and layout toolbar";
			this.UltraToolTipManager1.SetUltraToolTip(this.UltraButton2, UltraToolTipInfo1);
			this.UltraButton2.UseAppStyling = false;
			this.UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			this.UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// UltraButton5
			// 
			this.UltraButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			Appearance8.BackColor = System.Drawing.Color.Transparent;
			Appearance8.BackColorDisabled = System.Drawing.Color.Transparent;
			Appearance8.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			Appearance8.Image = mirevik.My.Resources.Resources.gridbreakoutbw;
			Appearance8.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UltraButton5.Appearance = Appearance8;
			this.UltraButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.UltraButton5.Location = new System.Drawing.Point(1019, 456);
			this.UltraButton5.Margin = new System.Windows.Forms.Padding(0);
			this.UltraButton5.Name = "UltraButton5";
			this.UltraButton5.ShowFocusRect = false;
			this.UltraButton5.ShowOutline = false;
			this.UltraButton5.Size = new System.Drawing.Size(18, 18);
			this.UltraButton5.TabIndex = 375;
			UltraToolTipInfo2.ToolTipText = "Move a copy of this grid to a floating window";
			this.UltraToolTipManager1.SetUltraToolTip(this.UltraButton5, UltraToolTipInfo2);
			this.UltraButton5.UseAppStyling = false;
			this.UltraButton5.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			this.UltraButton5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// cboLayouts
			// 
			this.cboLayouts.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboLayouts.AutoSize = false;
			Appearance9.TextHAlignAsString = "Center";
			StateEditorButton2.Appearance = Appearance9;
			StateEditorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			StateEditorButton2.Key = "Default";
			StateEditorButton2.Text = "Default";
			StateEditorButton2.Width = 60;
			Appearance10.TextHAlignAsString = "Center";
			StateEditorButton3.Appearance = Appearance10;
			StateEditorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			StateEditorButton3.Key = "Public";
			StateEditorButton3.Text = "Public";
			StateEditorButton3.Width = 53;
			Appearance11.Image = mirevik.My.Resources.Resources.Trash_Can;
			Appearance11.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton6.Appearance = Appearance11;
			EditorButton6.Key = "Delete";
			EditorButton6.Text = "";
			EditorButton6.Width = 24;
			Appearance12.Image = mirevik.My.Resources.Resources.DeleteMPlace;
			EditorButton7.Appearance = Appearance12;
			EditorButton7.Key = "btnDeleteMPlace";
			EditorButton7.Visible = false;
			Appearance13.Image = mirevik.My.Resources.Resources.mplaceDefault;
			Appearance13.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton8.Appearance = Appearance13;
			EditorButton8.Key = "MarketDefault";
			EditorButton8.Visible = false;
			EditorButton8.Width = 24;
			Appearance14.Image = mirevik.My.Resources.Resources.companyLayout;
			Appearance14.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton9.Appearance = Appearance14;
			EditorButton9.Key = "MyCompDefault";
			EditorButton9.Width = 24;
			Appearance15.Image = mirevik.My.Resources.Resources.SaveLayoutNewBolder;
			Appearance15.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton10.Appearance = Appearance15;
			EditorButton10.Key = "Save";
			EditorButton10.Text = "";
			EditorButton10.Width = 24;
			Appearance16.Image = mirevik.My.Resources.Resources.LoadBw;
			Appearance16.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
			EditorButton11.Appearance = Appearance16;
			EditorButton11.Key = "Load";
			EditorButton11.Text = "";
			EditorButton11.Width = 24;
			this.cboLayouts.ButtonsRight.Add(StateEditorButton2);
			this.cboLayouts.ButtonsRight.Add(StateEditorButton3);
			this.cboLayouts.ButtonsRight.Add(EditorButton6);
			this.cboLayouts.ButtonsRight.Add(EditorButton7);
			this.cboLayouts.ButtonsRight.Add(EditorButton8);
			this.cboLayouts.ButtonsRight.Add(EditorButton9);
			this.cboLayouts.ButtonsRight.Add(EditorButton10);
			this.cboLayouts.ButtonsRight.Add(EditorButton11);
			this.cboLayouts.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this.cboLayouts.HideSelection = false;
			this.cboLayouts.Location = new System.Drawing.Point(6, 460);
			this.cboLayouts.Margin = new System.Windows.Forms.Padding(0);
			this.cboLayouts.MaximumSize = new System.Drawing.Size(460, 22);
			this.cboLayouts.MinimumSize = new System.Drawing.Size(364, 22);
			this.cboLayouts.Name = "cboLayouts";
			this.cboLayouts.NullText = "Save or Load Grid Layouts";
			this.cboLayouts.Size = new System.Drawing.Size(375, 22);
			this.cboLayouts.TabIndex = 373;
			// 
			// UltraSplitter1
			// 
			this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.UltraSplitter1.Location = new System.Drawing.Point(1082, 0);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 253;
			this.UltraSplitter1.Size = new System.Drawing.Size(4, 494);
			this.UltraSplitter1.TabIndex = 6;
			// 
			// pnlFieldList
			// 
			this.pnlFieldList.Controls.Add(this.RadPivotFieldList1);
			this.pnlFieldList.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFieldList.Location = new System.Drawing.Point(1086, 0);
			this.pnlFieldList.Name = "pnlFieldList";
			this.pnlFieldList.Size = new System.Drawing.Size(0, 494);
			this.pnlFieldList.TabIndex = 5;
			// 
			// RadPivotFieldList1
			// 
			this.RadPivotFieldList1.AssociatedPivotGrid = this.RadPivotGrid1;
			this.RadPivotFieldList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RadPivotFieldList1.Location = new System.Drawing.Point(0, 0);
			this.RadPivotFieldList1.MinimumSize = new System.Drawing.Size(225, 305);
			this.RadPivotFieldList1.Name = "RadPivotFieldList1";
			this.RadPivotFieldList1.Size = new System.Drawing.Size(225, 494);
			this.RadPivotFieldList1.TabIndex = 2;
			this.RadPivotFieldList1.ThemeName = "Office2010Blue";
			// 
			// _PivotGridTemplate_Toolbars_Dock_Area_Left
			// 
			this._PivotGridTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PivotGridTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._PivotGridTemplate_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._PivotGridTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PivotGridTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._PivotGridTemplate_Toolbars_Dock_Area_Left.Name = "_PivotGridTemplate_Toolbars_Dock_Area_Left";
			this._PivotGridTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 494);
			this._PivotGridTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// UltraToolbarsManager1
			// 
			this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
			this.UltraToolbarsManager1.MdiMergeable = false;
			this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
			this.UltraToolbarsManager1.MenuSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			OptionSet1.AllowAllUp = false;
			OptionSet2.AllowAllUp = false;
			this.UltraToolbarsManager1.OptionSets.Add(OptionSet1);
			this.UltraToolbarsManager1.OptionSets.Add(OptionSet2);
			this.UltraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.AllowCustomizeDialog | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.AllowAltClickToolDragging | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.AllowImageEditing;
			this.UltraToolbarsManager1.ShowFontNamesInFont = false;
			this.UltraToolbarsManager1.ShowFullMenusDelay = 0;
			this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			this.UltraToolbarsManager1.ShowShortcutsInToolTips = true;
			UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.FloatingLocation = new System.Drawing.Point(1061, 717);
			UltraToolbar1.FloatingSize = new System.Drawing.Size(145, 96);
			UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.TwoColor;
			UltraToolbar1.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			UltraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
			UltraToolbar1.Settings.ToolSpacing = 4;
			UltraToolbar1.ShowInToolbarList = false;
			UltraToolbar1.Text = "Grid Options";
			UltraToolbar1.Visible = false;
			UltraToolbar2.DockedColumn = 0;
			UltraToolbar2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			UltraToolbar2.DockedRow = 0;
			UltraToolbar2.FloatingSize = new System.Drawing.Size(440, 70);
			ControlContainerTool1.CanSetWidth = true;
			ControlContainerTool1.ControlName = "cboLayouts";
			ControlContainerTool1.InstanceProps.Width = 375;
			ControlContainerTool4.ControlName = "cboDivision";
			ControlContainerTool5.ControlName = "cboPresetGrids";
			ControlContainerTool5.InstanceProps.Width = 271;
			LabelTool1.InstanceProps.Width = 13;
			UltraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ControlContainerTool1,
            ControlContainerTool4,
            PopupControlContainerTool5,
            ControlContainerTool5,
            LabelTool1,
            PopupMenuTool1});
			UltraToolbar2.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.TwoColor;
			UltraToolbar2.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			UltraToolbar2.Settings.ToolSpacing = 6;
			UltraToolbar2.Text = "New Grid Options";
			UltraToolbar2.Visible = false;
			this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1,
            UltraToolbar2});
			this.UltraToolbarsManager1.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.TwoColor;
			this.UltraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			this.UltraToolbarsManager1.ToolbarSettings.ToolSpacing = 2;
			Appearance21.FontData.SizeInPoints = 7.25F;
			ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance21;
			ButtonTool1.SharedPropsInternal.Caption = "Export To Excel";
			ButtonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			ButtonTool1.SharedPropsInternal.Enabled = false;
			ButtonTool2.SharedPropsInternal.Caption = "Print Preview";
			ButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			ButtonTool2.SharedPropsInternal.Enabled = false;
			ControlContainerTool2.CanSetWidth = true;
			ControlContainerTool2.ControlName = "cboLayouts";
			ControlContainerTool2.SharedPropsInternal.AllowMultipleInstances = true;
			ControlContainerTool2.SharedPropsInternal.Caption = "Layouts Drop Down";
			ControlContainerTool2.SharedPropsInternal.Width = 375;
			PopupControlContainerTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			Appearance22.Image = mirevik.My.Resources.Resources.SearchImage;
			PopupControlContainerTool1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance22;
			PopupControlContainerTool1.SharedPropsInternal.Caption = "Find";
			PopupControlContainerTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			PopupControlContainerTool1.SharedPropsInternal.Visible = false;
			LabelTool2.SharedPropsInternal.Caption = " ";
			LabelTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			LabelTool2.SharedPropsInternal.Spring = true;
			StateButtonTool1.Checked = true;
			StateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			Appearance23.FontData.SizeInPoints = 7.25F;
			StateButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = Appearance23;
			StateButtonTool1.SharedPropsInternal.Caption = "Managed";
			StateButtonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			StateButtonTool1.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
			StateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			StateButtonTool2.SharedPropsInternal.AllowMultipleInstances = false;
			Appearance34.FontData.SizeInPoints = 7.25F;
			StateButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance34;
			StateButtonTool2.SharedPropsInternal.Caption = "Projects";
			StateButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			StateButtonTool2.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
			PopupControlContainerTool2.ControlName = "pnlQueryText";
			PopupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			PopupControlContainerTool2.SharedPropsInternal.AllowMultipleInstances = false;
			PopupControlContainerTool2.SharedPropsInternal.Caption = "View Results as SQL";
			PopupControlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			PopupMenuTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			PopupMenuTool2.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool2.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Header;
			PopupMenuTool2.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
			PopupMenuTool2.SharedPropsInternal.Caption = "Grid Functions";
			PopupMenuTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			PopupMenuTool3.InstanceProps.IsFirstInGroup = true;
			ButtonTool3.InstanceProps.IsFirstInGroup = true;
			ButtonTool4.InstanceProps.IsFirstInGroup = true;
			ButtonTool5.InstanceProps.IsFirstInGroup = true;
			StateButtonTool3.Checked = true;
			StateButtonTool3.InstanceProps.IsFirstInGroup = true;
			StateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			StateButtonTool3.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
			StateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			StateButtonTool4.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
			ButtonTool7.InstanceProps.IsFirstInGroup = true;
			PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool3,
            PopupControlContainerTool3,
            PopupControlContainerTool4,
            ButtonTool3,
            ButtonTool4,
            ButtonTool5,
            ButtonTool6,
            StateButtonTool3,
            StateButtonTool4,
            StateButtonTool5,
            ButtonTool7,
            ButtonTool8});
			PopupMenuTool4.SharedPropsInternal.Caption = "Set Grid Font Style and Size";
			ComboBoxTool1.InstanceProps.Width = 112;
			PopupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ComboBoxTool1});
			ComboBoxTool2.SharedPropsInternal.Caption = "Size";
			ComboBoxTool2.ValueList = ValueList1;
			StateButtonTool6.SharedPropsInternal.Caption = "Always Show The Grid Toolbar for This Grid";
			ButtonTool9.SharedPropsInternal.Caption = "Save Layout To File";
			ButtonTool10.SharedPropsInternal.Caption = "Load a Layout File";
			PopupControlContainerTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			PopupControlContainerTool6.SharedPropsInternal.Caption = "Set Export Rights";
			ButtonTool11.SharedPropsInternal.Caption = "Advanced Grid Properties";
			ControlContainerTool3.ControlName = "cboPresetGrids";
			ControlContainerTool3.SharedPropsInternal.Caption = "Saved Presets";
			ControlContainerTool3.SharedPropsInternal.Width = 271;
			ControlContainerTool6.ControlName = "cboDivision";
			ControlContainerTool6.SharedPropsInternal.Caption = "contCorpDiv";
			ButtonTool12.SharedPropsInternal.Caption = "Create a New Preset / Change Criteria";
			ButtonTool13.SharedPropsInternal.Caption = "Print";
			ButtonTool13.SharedPropsInternal.Enabled = false;
			this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1,
            ButtonTool2,
            ControlContainerTool2,
            PopupControlContainerTool1,
            LabelTool2,
            StateButtonTool1,
            StateButtonTool2,
            PopupControlContainerTool2,
            PopupMenuTool2,
            PopupMenuTool4,
            ComboBoxTool2,
            StateButtonTool6,
            ButtonTool9,
            ButtonTool10,
            PopupControlContainerTool6,
            ButtonTool11,
            ControlContainerTool3,
            ControlContainerTool6,
            ButtonTool12,
            ButtonTool13});
			// 
			// _PivotGridTemplate_Toolbars_Dock_Area_Right
			// 
			this._PivotGridTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PivotGridTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._PivotGridTemplate_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._PivotGridTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PivotGridTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1086, 0);
			this._PivotGridTemplate_Toolbars_Dock_Area_Right.Name = "_PivotGridTemplate_Toolbars_Dock_Area_Right";
			this._PivotGridTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 494);
			this._PivotGridTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _PivotGridTemplate_Toolbars_Dock_Area_Top
			// 
			this._PivotGridTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PivotGridTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._PivotGridTemplate_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._PivotGridTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PivotGridTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._PivotGridTemplate_Toolbars_Dock_Area_Top.Name = "_PivotGridTemplate_Toolbars_Dock_Area_Top";
			this._PivotGridTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1086, 0);
			this._PivotGridTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _PivotGridTemplate_Toolbars_Dock_Area_Bottom
			// 
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 494);
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom.Name = "_PivotGridTemplate_Toolbars_Dock_Area_Bottom";
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1086, 0);
			this._PivotGridTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// pnlQueryText
			// 
			this.pnlQueryText.Controls.Add(this.qryText);
			this.pnlQueryText.Location = new System.Drawing.Point(-8500, 8400);
			this.pnlQueryText.Name = "pnlQueryText";
			this.pnlQueryText.Padding = new System.Windows.Forms.Padding(10);
			this.pnlQueryText.Size = new System.Drawing.Size(507, 305);
			this.pnlQueryText.TabIndex = 379;
			// 
			// qryText
			// 
			this.qryText.AutoSize = false;
			this.qryText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.qryText.Location = new System.Drawing.Point(10, 10);
			this.qryText.Multiline = true;
			this.qryText.Name = "qryText";
			this.qryText.ReadOnly = true;
			this.qryText.Size = new System.Drawing.Size(487, 285);
			this.qryText.TabIndex = 0;
			// 
			// OpenFileDialog1
			// 
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			// 
			// UltraToolTipManager1
			// 
			this.UltraToolTipManager1.AutoPopDelay = 5500;
			this.UltraToolTipManager1.ContainingControl = this;
			this.UltraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2013;
			this.UltraToolTipManager1.InitialDelay = 250;
			// 
			// PivotGridTemplate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlQueryText);
			this.Controls.Add(this.PivotGridTemplate_Fill_Panel);
			this.Controls.Add(this._PivotGridTemplate_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._PivotGridTemplate_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._PivotGridTemplate_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._PivotGridTemplate_Toolbars_Dock_Area_Top);
			this.Name = "PivotGridTemplate";
			this.Size = new System.Drawing.Size(1086, 494);
			this.PivotGridTemplate_Fill_Panel.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.pnlPivotGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.RadPivotGrid1)).EndInit();
			this.RadPivotGrid1.ResumeLayout(false);
			this.RadPivotGrid1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboDivision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPresetGrids)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboLayouts)).EndInit();
			this.pnlFieldList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
			this.pnlQueryText.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.qryText)).EndInit();
			this.ResumeLayout(false);

		}
        /// <summary>
        /// Owns both bottom toolbars. Tools are looked up by key ("Export", "PrintPivotGrid",
        /// "popSetExportRights"), and ToolClick dispatches on those same keys.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal System.Windows.Forms.Panel PivotGridTemplate_Fill_Panel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PivotGridTemplate_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PivotGridTemplate_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PivotGridTemplate_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PivotGridTemplate_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Placed far off-screen in the designer; users only see it through the "ViewQuery" popup
        /// tool, which shows the read-only SQL text in qryText.
        /// </summary>
        internal System.Windows.Forms.Panel pnlQueryText;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor qryText;
        internal Telerik.WinControls.Themes.Office2010BlueTheme Office2010BlueTheme1;
        internal Telerik.WinControls.Themes.VisualStudio2012LightTheme VisualStudio2012LightTheme1;
        internal Telerik.WinControls.Themes.VisualStudio2012DarkTheme VisualStudio2012DarkTheme1;
        internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel pnlPivotGrid;
        /// <summary>
        /// The grid all data and layouts apply to; RadPivotFieldList1 is bound to it as the
        /// associated field list.
        /// </summary>
        internal Telerik.WinControls.UI.RadPivotGrid RadPivotGrid1;
        /// <summary>
        /// Filled with corporate divisions in the constructor; when an item is selected RunaPreset
        /// filters every aging query by its value.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPresetGrids;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton5;
        /// <summary>
        /// Each item's data value is the '@'-separated layout string and its display text is the
        /// layout name with an optional " (Default)" or " (Company Default)" suffix.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboLayouts;
        /// <summary>
        /// Docked right between the grid and pnlFieldList; collapsing it hides the field list.
        /// LayoutLoaded drives this.
        /// </summary>
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel pnlFieldList;
        internal Telerik.WinControls.UI.RadPivotFieldList RadPivotFieldList1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Backing field for GridName; it changes only when the setter's guard passes.
		/// </summary>
		private string gName;
		/// <summary>
		/// The table last built by setDatatable; RunaPreset's Collections branch binds its own
		/// table and leaves this one alone.
		/// </summary>
		private DataTable grdDataTable;
		/// <summary>
		/// Backing field for SQLQuery, mirrored into qryText.
		/// </summary>
		private string qry;
        /// <summary>
        /// Created per grid name in the GridName setter and hosted by the "popSetExportRights"
        /// popup tool.
        /// </summary>
        private ctlGridExportRights ExportRights;
        /// <summary>
        /// Backing field for LayoutLoaded.
        /// </summary>
        private bool LLoaded;
        /// <summary>
        /// Holds the ID returned by the last insert in SaveGridLayout; the user-default row and the
        /// new list entry are built from it.
        /// </summary>
        private int GridLayoutID;

        /// <summary>
        /// Builds the designer layout, picks the application theme, sets which layout buttons are
        /// visible for this database and user, and lists the two presets.
        /// </summary>
        public PivotGridTemplate()
        {
            // Must run first: every statement below uses controls that InitializeComponent
            // creates.
            this.InitializeComponent();

            // A null Functions.Theme becomes "" and falls to the default case, so the light theme
            // is used when no theme is set.
            switch (Functions.Theme ?? "")
            {
                case "Dark Gray":
                    Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = "VisualStudio2012Dark";
                    break;
                case "Light Blue":
                    Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = "Office2010Blue";
                    break;
                default:
                    Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = "VisualStudio2012Light";
                    break;
            }

            // Buttons that manage the marketplace default layout are shown only when the
            // connection string contains "Initial Catalog=Marketplace"; they stay hidden
            // otherwise.
            if (Functions.ADONet.Contains("Initial Catalog=Marketplace"))
            {
                cboLayouts.ButtonsRight["MarketDefault"].Visible = true;
                cboLayouts.ButtonsRight["btnDeleteMPlace"].Visible = true;
            }

            // Fills cboDivision. Until an item is selected, SelectedIndex is -1 and the
            // Collections preset stays unfiltered.
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision);
            // The company-default save button is shown only to users who have this right, so only
            // they can reach the MyCompDefault branch of cboLayouts_EditorButtonClick.
            cboLayouts.ButtonsRight["MyCompDefault"].Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");

            // These display texts are the keys RunaPreset switches on; any other text runs
            // nothing.
            cboPresetGrids.Items.Add("Collections");
            cboPresetGrids.Items.Add("Cashflow Management");
        }

        /// <summary>
        /// Runs sql, binds the resulting table to the grid and records the query text. Set GridName
        /// after this, because the GridName setter does nothing while the grid has no data source.
        /// </summary>
        public void setDatatable(string sql)
        {
            // Drops the reference to the previous table before it is replaced.
            if (grdDataTable != null)
            {
                grdDataTable = null;
            }

            // The whole result set is held in memory and the grid pivots over it client-side.
            grdDataTable = subs.CreateDataTable(sql);
            // Goes through the property so qryText shows the query; an empty sql leaves the
            // previous text in place.
            SQLQuery = sql;
            RadPivotGrid1.DataSource = grdDataTable;
        }

        /// <summary>
        /// The SQL text behind the current data, shown in the "View Results as SQL" popup.
        /// </summary>
        public string SQLQuery
        {
            get { return qry; }
            set
            {
                // CompareString(value, "") > 0 holds only for a non-empty string (null compares as
                // empty), so null or "" leaves qry and qryText unchanged.
                if (Operators.CompareString(value, "", false) > 0)
                {
                    qry = value;
                    qryText.Text = qry;
                }
            }
        }

        /// <summary>
        /// Loads one of the built-in data sets named by presetName and then names the grid, which
        /// loads layouts and rights for it. Names other than the two cases do nothing.
        /// </summary>
        public void RunaPreset(string presetName)
        {
            switch (presetName) {
                // Builds an accounts-receivable aging table from three views (project invoices,
                // service agreements, service tickets), one DataTable row per open item, and binds
                // it directly to the grid.
                case "Collections":
                    // Built up as a comma-terminated list of ProjectPaymentID values, for example
                    // "101,102,"; service ticket rows are not added to it.
                    string projectIDs = null;
                    //Invoices
                    DataTable dt = new DataTable("Invoices");
                    // Created alongside the table; the table is never added to it here.
                    DataSet ds = new DataSet("CollectMe");
                    //Define columns that can hold invoice data
                    dt.Columns.Add("ProjectPaymentID", typeof(int));

                    dt.Columns.Add("Invoice Type", typeof(string));
                    dt.Columns.Add("Invoice #", typeof(string));
                    dt.Columns.Add("ParentID", typeof(int));
                    dt.Columns.Add("CompanyID", typeof(int));
                    dt.Columns.Add("Customer", typeof(string));
                    dt.Columns.Add("CompanyType", typeof(string));
                    dt.Columns.Add("Contact", typeof(string));
                    dt.Columns.Add("MainPhone", typeof(string));
                    dt.Columns.Add("InvoiceDate", typeof(DateTime));
                    dt.Columns.Add("DueBy", typeof(DateTime));
                    // DueBy, ExpectedPayDate and LastCallDate can stay null; the reader loops copy
                    // the two pay/call dates only when the view returns a value.
                    dt.Columns["DueBy"].AllowDBNull = true;
                    dt.Columns.Add("NonPaymentReason", typeof(string));
                    dt.Columns.Add("ExpectedPayDate", typeof(DateTime));
                    dt.Columns["ExpectedPayDate"].AllowDBNull = true;
                    dt.Columns.Add("LastCallDate", typeof(DateTime));
                    dt.Columns["LastCallDate"].AllowDBNull = true;
                    dt.Columns.Add("Total", typeof(decimal));
                    dt.Columns.Add("Deposit", typeof(decimal));
                    dt.Columns.Add("Paid", typeof(decimal));
                    dt.Columns.Add("Balance", typeof(decimal));
                    dt.Columns.Add("FinalInvoice", typeof(short));
                    dt.Columns.Add("Salesperson", typeof(string));
                    dt.Columns.Add("Division", typeof(string));
                    dt.Columns.Add("CorporateDivisionID", typeof(Int32));
                    dt.Columns.Add("Salespeople", typeof(string));
                    dt.Columns.Add("Note", typeof(string));
                    dt.Columns.Add("Current", typeof(Decimal));
                    // The five aging buckets default to 0. Each row fills only the one bucket
                    // picked by its due date, so summing a bucket across rows gives that bucket's
                    // total.
                    dt.Columns["Current"].DefaultValue = 0;
                    dt.Columns.Add("Thirty", typeof(Decimal));
                    dt.Columns["Thirty"].DefaultValue = 0;
                    dt.Columns.Add("Sixty", typeof(Decimal));
                    dt.Columns["Sixty"].DefaultValue = 0;
                    dt.Columns.Add("Ninety", typeof(Decimal));
                    dt.Columns["Ninety"].DefaultValue = 0;
                    dt.Columns.Add("OverNinety", typeof(Decimal));
                    dt.Columns["OverNinety"].DefaultValue = 0;
                    dt.Columns.Add("CustomerPO", typeof(string));
                    // CustomerPO and EndUser default to empty rather than null; the loops also
                    // turn a DBNull CustomerPO into "".
                    dt.Columns["CustomerPO"].DefaultValue = string.Empty;
                    dt.Columns.Add("EndUser", typeof(string));
                    dt.Columns["EndUser"].DefaultValue = string.Empty;

                    // The table was just created, so this only makes sure it starts empty.
                    dt.Rows.Clear();

                    // One connection and one command serve all three queries; each reader is
                    // closed before the next ExecuteReader on the same connection.
                    var myConnection = new SqlConnection(Functions.ADONet);
                    var myCommand = new SqlCommand("", myConnection);
                    myConnection.Open();

                    //if division is selected, filter invoices
                    if (cboDivision.SelectedIndex > -1)
                    {
                        // Only items with more than one cent outstanding are listed, so fully paid
                        // or rounding-level balances are left out.
                        myCommand.CommandText = "Select * from ProjectCAgingDetailedV7 where corporatedivisionid = @DivisionID and balance > .01";
                        // Clears any earlier parameter before adding @DivisionID again, so the
                        // command never holds a duplicate.
                        myCommand.Parameters.Clear();
                        // cboDivision.Value can be null while an item is selected; DBNull.Value is
                        // sent in that case, so the equality filter matches no rows.
                        myCommand.Parameters.AddWithValue("@DivisionID", cboDivision.Value ?? DBNull.Value);
                    }
                    else
                    {
                        // With no division selected, every division's items are loaded.
                        myCommand.CommandText = "Select * from ProjectCAgingDetailedV7 where balance > .01";
                    }

                    // The loop maps view columns onto the table's own names, for example
                    // InvoiceType to "Invoice Type" and Deposits to "Deposit".
                    var myReader = myCommand.ExecuteReader(CommandBehavior.Default);
                    while (myReader.Read())
                    {
                        var Row = dt.NewRow();
                        Row["ProjectPaymentID"] = myReader["ProjectPaymentID"];
                        Row["Invoice Type"] = myReader["InvoiceType"];
                        Row["Invoice #"] = myReader["InvoiceNumber"];
                        Row["ParentID"] = myReader["ParentID"];
                        Row["CompanyID"] = myReader["CompanyID"];
                        // RTrim strips trailing padding from the view's text values, so the same
                        // name groups into one pivot row.
                        Row["Customer"] = Strings.RTrim(Conversions.ToString(myReader["CompanyName"]));
                        Row["CompanyType"] = Strings.RTrim(Conversions.ToString(myReader["CompanyType"]));
                        // Adding "" turns a DBNull value into an empty string before trimming, so
                        // missing contacts and phones become "".
                        Row["Contact"] = Strings.RTrim(Convert.ToString(myReader["Contact"] + ""));
                        Row["MainPhone"] = Strings.RTrim(Convert.ToString(myReader["MainPhone"] + ""));
                        Row["InvoiceDate"] = myReader["InvoiceDate"];
                        Row["DueBy"] = myReader["DueBy"];
                        Row["NonPaymentReason"] = Strings.RTrim(Convert.ToString(myReader["NonPaymentReason"] + ""));
                        // When the view returns DBNull, the assignment is skipped and the column
                        // stays null.
                        if (!(myReader["ExpectedPayDate"] == System.DBNull.Value))
                        {
                            Row["ExpectedPayDate"] = myReader["ExpectedPayDate"];
                        }
                        if (!(myReader["LastCallDate"] == System.DBNull.Value))
                        {
                            Row["LastCallDate"] = myReader["LastCallDate"];
                        }
                        Row["Total"] = myReader["Total"];
                        Row["Note"] = myReader["Note"];
                        Row["Deposit"] = myReader["Deposits"];
                        Row["Paid"] = myReader["Paid"];
                        Row["Balance"] = myReader["Balance"];
                        Row["FinalInvoice"] = myReader["FinalInvoice"];
                        Row["Salesperson"] = Strings.RTrim(Conversions.ToString(myReader["Salesperson"]));
                        Row["Division"] = Strings.RTrim(Conversions.ToString(myReader["CorporateDivisionName"]));
                        Row["CorporateDivisionID"] = myReader["CorporateDivisionID"];
                        Row["Salespeople"] = myReader["Salespeople"];


                        // A DBNull due date gives a null DueType, which matches no case, so all
                        // five buckets keep their default 0. Otherwise subs.GetDueType picks the
                        // bucket that receives the whole balance; for example, a balance of 250.00
                        // whose due date falls in the thirty-one-to-sixty band goes only into
                        // Sixty.
                        switch (myReader["DueBy"] is DBNull ? (subs.DueType?)null : subs.GetDueType(Conversions.ToDate(myReader["DueBy"])))
                        {
                            case subs.DueType.Current:
                                Row["Current"] = myReader["Balance"];
                                break;
                            case subs.DueType.ZeroToThirty:
                                Row["Thirty"] = myReader["Balance"];
                                break;
                            case subs.DueType.ThiryOneToSixty:
                                Row["Sixty"] = myReader["Balance"];
                                break;
                            case subs.DueType.SixtyOneToNinety:
                                Row["Ninety"] = myReader["Balance"];
                                break;
                            case subs.DueType.OverNinety:
                                Row["OverNinety"] = myReader["Balance"];
                                break;
                        }

                        // A PO column is always filled, so the pivot never shows a null PO group.
                        if (myReader["CustomerPO"] != DBNull.Value)
                        {
                            Row["CustomerPO"] = myReader["CustomerPO"];
                        }
                        else
                        {
                            Row["CustomerPO"] = "";
                        }

                        Row["EndUser"] = myReader["EndUser"];

                        dt.Rows.Add(Row);
                        // Appends this row's ID and a comma; after rows 101 and 102 the value is
                        // "101,102,".
                        projectIDs = projectIDs + (myReader["ProjectPaymentID"] + ",").ToString();
                    }
                    // Must be closed before the next ExecuteReader on the same connection.
                    myReader.Close();

                    //set customserviceagreements here

                    if (cboDivision.SelectedIndex > -1)
                    {
                        // Unlike the other two queries, service agreements are not filtered on
                        // balance, so zero-balance agreements are included too.
                        myCommand.CommandText = "Select * from ServiceAgreementCAgingDetailedV7 where corporatedivisionid = @DivisionID";
                        // Drops the @DivisionID from the first query before adding it for this
                        // one.
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@DivisionID", cboDivision.Value ?? DBNull.Value);
                    }
                    else
                    {
                        // Reuses the command; it still holds the previous query's parameter when a
                        // division was selected earlier, but this text has no parameter.
                        myCommand.CommandText = "Select * from ServiceAgreementCAgingDetailedV7";
                    }

                    // Same column mapping as the invoice loop, except for Deposit and the
                    // salesperson fields below.
                    myReader = myCommand.ExecuteReader(CommandBehavior.Default);
                    while (myReader.Read())
                    {
                        var Row = dt.NewRow();
                        Row["ProjectPaymentID"] = myReader["ProjectPaymentID"];
                        Row["Invoice Type"] = myReader["InvoiceType"];
                        Row["Invoice #"] = myReader["InvoiceNumber"];
                        Row["ParentID"] = myReader["ParentID"];
                        Row["CompanyID"] = myReader["CompanyID"];
                        Row["Note"] = myReader["Note"];
                        Row["Customer"] = Strings.RTrim(Conversions.ToString(myReader["CompanyName"]));
                        Row["CompanyType"] = Strings.RTrim(Conversions.ToString(myReader["CompanyType"]));
                        Row["Contact"] = Strings.RTrim(Convert.ToString(myReader["Contact"] + ""));
                        Row["MainPhone"] = Strings.RTrim(Convert.ToString(myReader["MainPhone"] + ""));
                        Row["InvoiceDate"] = myReader["InvoiceDate"];
                        Row["DueBy"] = myReader["DueBy"];
                        Row["NonPaymentReason"] = Strings.RTrim(Convert.ToString(myReader["NonPaymentReason"] + ""));
                        if (!(myReader["ExpectedPayDate"] == System.DBNull.Value))
                        {
                            Row["ExpectedPayDate"] = myReader["ExpectedPayDate"];
                        }
                        if (!(myReader["LastCallDate"] == System.DBNull.Value))
                        {
                            Row["LastCallDate"] = myReader["LastCallDate"];
                        }
                        Row["Total"] = myReader["Total"];
                        Row["Paid"] = myReader["Paid"];
                        Row["Balance"] = myReader["Balance"];
                        // Agreements carry no deposit column in the view, so 0 keeps Deposit
                        // numeric for pivot sums.
                        Row["Deposit"] = (0);
                        Row["FinalInvoice"] = myReader["FinalInvoice"];
                        // Salesperson and Salespeople are blank for agreements; pivoting on them
                        // groups all agreements under an empty value.
                        Row["Salesperson"] = "";
                        Row["Division"] = Strings.RTrim(Conversions.ToString(myReader["CorporateDivisionName"]));
                        Row["CorporateDivisionID"] = myReader["CorporateDivisionID"];
                        Row["Salespeople"] = "";

                        // Same bucket choice as the invoice loop: a null due date leaves every
                        // bucket at 0.
                        switch (myReader["DueBy"] is DBNull ? (subs.DueType?)null : subs.GetDueType(Conversions.ToDate(myReader["DueBy"])))
                        {
                            case subs.DueType.Current:
                                Row["Current"] = myReader["Balance"];
                                break;
                            case subs.DueType.ZeroToThirty:
                                Row["Thirty"] = myReader["Balance"];
                                break;
                            case subs.DueType.ThiryOneToSixty:
                                Row["Sixty"] = myReader["Balance"];
                                break;
                            case subs.DueType.SixtyOneToNinety:
                                Row["Ninety"] = myReader["Balance"];
                                break;
                            case subs.DueType.OverNinety:
                                Row["OverNinety"] = myReader["Balance"];
                                break;
                        }

                        if (myReader["CustomerPO"] != DBNull.Value)
                        {
                            Row["CustomerPO"] = myReader["CustomerPO"];
                        }
                        else
                        {
                            Row["CustomerPO"] = "";
                        }

                        Row["EndUser"] = myReader["EndUser"];

                        dt.Rows.Add(Row);
                        // Agreement IDs are appended to the same list as invoice IDs.
                        projectIDs = projectIDs + (myReader["ProjectPaymentID"] + ",").ToString();
                    }
                    // Closed before the service ticket query reuses the connection.
                    myReader.Close();
                    //end customserviceagreements

                    //set customerservicetickets here

                    if (cboDivision.SelectedIndex > -1)
                    {
                        // Tickets use the same more-than-one-cent filter as invoices.
                        myCommand.CommandText = "Select * from ServiceTicketCAgingDetailedV7 where corporatedivisionid = @DivisionID and balance > .01";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@DivisionID", cboDivision.Value ?? DBNull.Value);
                    }
                    else
                    {
                        myCommand.CommandText = "Select * from ServiceTicketCAgingDetailedV7 where balance > .01";
                    }

                    // Tickets take Salesperson from the view (null-safe through the ""
                    // concatenation) but leave Salespeople blank and Deposit 0.
                    myReader = myCommand.ExecuteReader(CommandBehavior.Default);
                    while (myReader.Read())
                    {
                        var Row = dt.NewRow();
                        Row["ProjectPaymentID"] = myReader["ProjectPaymentID"];
                        Row["Invoice Type"] = myReader["InvoiceType"];
                        Row["Invoice #"] = myReader["InvoiceNumber"];
                        Row["ParentID"] = myReader["ParentID"];
                        Row["CompanyID"] = myReader["CompanyID"];
                        Row["Note"] = myReader["Note"];
                        Row["Customer"] = Strings.RTrim(Conversions.ToString(myReader["CompanyName"]));
                        Row["CompanyType"] = Strings.RTrim(Conversions.ToString(myReader["CompanyType"]));
                        Row["Contact"] = Strings.RTrim(Convert.ToString(myReader["Contact"] + ""));
                        Row["MainPhone"] = Strings.RTrim(Convert.ToString(myReader["MainPhone"] + ""));
                        Row["InvoiceDate"] = myReader["InvoiceDate"];
                        Row["DueBy"] = myReader["DueBy"];
                        Row["NonPaymentReason"] = Strings.RTrim(Convert.ToString(myReader["NonPaymentReason"] + ""));
                        if (!(myReader["ExpectedPayDate"] == System.DBNull.Value))
                        {
                            Row["ExpectedPayDate"] = myReader["ExpectedPayDate"];
                        }
                        if (!(myReader["LastCallDate"] == System.DBNull.Value))
                        {
                            Row["LastCallDate"] = myReader["LastCallDate"];
                        }
                        Row["Total"] = myReader["Total"];
                        // Tickets have no deposit in the view; 0 keeps the column summable.
                        Row["Deposit"] = (0);
                        Row["Paid"] = myReader["Paid"];
                        Row["Balance"] = myReader["Balance"];
                        Row["FinalInvoice"] = myReader["FinalInvoice"];
                        Row["Salesperson"] = Strings.RTrim(Convert.ToString(myReader["Salesperson"] + ""));
                        Row["Division"] = Strings.RTrim(Conversions.ToString(myReader["CorporateDivisionName"]));
                        Row["CorporateDivisionID"] = myReader["CorporateDivisionID"];
                        Row["Salespeople"] = "";

                        // Same bucket choice as the two loops above.
                        switch (myReader["DueBy"] is DBNull ? (subs.DueType?)null : subs.GetDueType(Conversions.ToDate(myReader["DueBy"])))
                        {
                            case subs.DueType.Current:
                                Row["Current"] = myReader["Balance"];
                                break;
                            case subs.DueType.ZeroToThirty:
                                Row["Thirty"] = myReader["Balance"];
                                break;
                            case subs.DueType.ThiryOneToSixty:
                                Row["Sixty"] = myReader["Balance"];
                                break;
                            case subs.DueType.SixtyOneToNinety:
                                Row["Ninety"] = myReader["Balance"];
                                break;
                            case subs.DueType.OverNinety:
                                Row["OverNinety"] = myReader["Balance"];
                                break;
                        }

                        if (myReader["CustomerPO"] != DBNull.Value)
                        {
                            Row["CustomerPO"] = myReader["CustomerPO"];
                        }
                        else
                        {
                            Row["CustomerPO"] = "";
                        }

                        Row["EndUser"] = myReader["EndUser"];

                        // Ticket IDs are not appended to projectIDs, unlike the two earlier loops.
                        dt.Rows.Add(Row);
                    }
                    myReader.Close();
                    // Closed once, after all three readers are done.
                    myConnection.Close();

                    //Show the data on the form.
                    SQLQuery = "";
                    // Binding before setting GridName matters: the GridName setter needs a
                    // non-null DataSource.
                    RadPivotGrid1.DataSource = dt;
                    // Layouts and export rights for this data are stored under this grid name.
                    GridName = "Tk Collections Pivot";
                    break;
                case "Cashflow Management":
                    // Shows the wait cursor while the query runs and the layout list loads.
                    Cursor.Current = Cursors.WaitCursor;
                    // Selects cash-flow rows whose project has a salesperson listed in
                    // Functions.DashboarSalesFilter, which is spliced into the IN list as it
                    // stands.
                    setDatatable("Select * from CashFlowManagementSalesCredit where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (" + Functions.DashboarSalesFilter + "))");
                    GridName = "Tk Cashflow Manager";
                    Cursor.Current = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// Naming the grid loads its saved layouts, applies any default, and sets export, print and
        /// export-rights tools for the current user.
        /// </summary>
        public string GridName
        {
            get { return gName; }
            set
            {
                // Both a non-empty name and bound data are required; otherwise the whole
                // assignment is ignored and gName keeps its old value.
                if (Operators.CompareString(value, "", false) > 0 && RadPivotGrid1.DataSource != null)
                {
                    gName = value;
                    // Runs before the rights check and may apply a default layout straight away.
                    LoadLayoutList(gName);

                    //check grid export rights here
                    var myCommand = new SqlCommand();
                    // Counts rows granting this user export rights for this grid name; single
                    // quotes in the name are doubled so the name stays a literal.
                    myCommand.CommandText = "Select Count(UserID) from GridExportingRights where UserID = " + em7User.CurrentUser.UserID + " and GridName = '" + value.Replace("'", "''") + "'";
                    // A count above zero enables both Export and PrintPivotGrid; zero disables
                    // both, so export and print are granted or refused together.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(subs.PerformScalarQry(myCommand), 0, false)))
                    {
                        UltraToolbarsManager1.Tools["Export"].SharedProps.Enabled = true;
                        UltraToolbarsManager1.Tools["PrintPivotGrid"].SharedProps.Enabled = true;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["Export"].SharedProps.Enabled = false;
                        UltraToolbarsManager1.Tools["PrintPivotGrid"].SharedProps.Enabled = false;
                    }

                    // The "Export Rights V7" grid gets no new rights control, so ExportRights
                    // keeps its previous value for it.
                    if (value != "Export Rights V7")
                    {
                        ExportRights = new ctlGridExportRights(value);
                    }


                    ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSetExportRights"]).Control = ExportRights;
                }
            }
        }

        /// <summary>
        /// Colours exported cells: cells in columns 1 and 2 turn red, other cells in row 1 turn
        /// green. The column test comes first, so a cell at row 1, column 2 is red.
        /// </summary>
        private void exporter_PivotExcelCellFormatting(object sender, ExcelPivotCellExportingEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                e.Cell.ForeColor = Color.Red;
            }
            else if (e.RowIndex == 1)
            {
                e.Cell.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Rebuilds cboLayouts for grid name value, then applies the user's default layout,
        /// otherwise the company default, otherwise the marketplace default for the grid.
        /// </summary>
        public void LoadLayoutList(string value)
        {
            // Starts from an empty list so layouts from the previous grid name do not remain.
            cboLayouts.Items.Clear();


            var myConnection = new SqlConnection(Functions.ADONet);
            // Returns the user's own layouts, public ones, layouts set as this user's default and
            // company defaults, all for this grid name; AND binds tighter than OR, so each OR
            // branch carries its own grid-name test.
            var queryString = "Select * from GridLayoutView Where GridName = '" + value.Replace("'","''") + "' and UserID = " + em7User.CurrentUser.UserID + " or Pub = 1 and GridName = '" + value.Replace("'", "''") + "' or DefaultFor = " + em7User.CurrentUser.UserID + " and GridName = '" + value.Replace("'", "''") + "' or CompanyDefault = 1 and GridName = '" + value.Replace("'", "''") + "'";
            var myCommand = new SqlCommand(queryString, myConnection);
            myConnection.Open();
            SqlDataReader myReader;
            // Stays true until the first row assigned to this user as default is found; rows after
            // it take the second branch below.
            bool one = true;
            myReader = myCommand.ExecuteReader(CommandBehavior.Default);
            // The layout ID to apply at the end: a personal default (gldefault) takes priority
            // over a company default (cdefault).
            var gldefault = 0;
            var cdefault = 0;
            string x = "";
            string value2;
            // Holds the list value to select at the end: the personal default's value if one was
            // found, or else the first company default seen before it.
            string ersult = null;

            while (myReader.Read())
            {
                if (one)
                {
                    // DefaultFor is compared with the current user ID; DBNull is tested first, so
                    // an unassigned layout is never taken as the user's default.
                    if (!(myReader["DefaultFor"] == DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(myReader["DefaultFor"], em7User.CurrentUser.UserID, false)))//if this is assigned to me as a user default
                    {
                        one = false;
                        gldefault = Conversions.ToInteger(myReader["GridLayoutID"]);
                        x = " (Default)";
                        // Builds "ID@Pub@1@UserID@CompanyDefault@"; the third field 1 marks the
                        // user's own default. For ID 42, Pub 1, owner 7 and CompanyDefault 0 this
                        // gives "42@1@1@7@0@".
                        value2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(myReader["GridLayoutID"], "@"), myReader["Pub"]), "@1@"), myReader["UserID"]), "@"), myReader["CompanyDefault"]), "@"));
                        ersult = value2;
                    }
                    else
                    {
                        // Same format with 0 in the third field, for example "42@1@0@7@0@".
                        value2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(myReader["GridLayoutID"], "@"), myReader["Pub"]), "@0@"), myReader["UserID"]), "@"), myReader["CompanyDefault"]), "@"));
                    }

                    // A company default row gets the " (Company Default)" suffix and, when no
                    // personal default value is held yet, becomes the value to select.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(myReader["CompanyDefault"], 1, false))) //if this is marked as a company default
                    {
                        if (string.IsNullOrEmpty(ersult))
                        {
                            ersult = value2;
                        }
                        x = " (Company Default)";
                        cdefault = Conversions.ToInteger(myReader["GridLayoutID"]);
                    }


                    // The value string is the item's data and the trimmed name plus suffix is its
                    // display text.
                    cboLayouts.Items.Add(value2, Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myReader["Name"], x))));
                    // Resets the suffix and value so the next row does not inherit them.
                    value2 = "";
                    x = "";
                }
                else
                {
                    // After the personal default is found, no further row can be marked as the
                    // user's default, so the third field is always 0 here.
                    value2 = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(myReader["GridLayoutID"], "@"), myReader["Pub"]), "@0@"), myReader["UserID"]), "@"), myReader["CompanyDefault"]), "@"));

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(myReader["CompanyDefault"], 1, false))) //if this is marked as a company default
                    {
                        x = " (Company Default)";
                        cdefault = Conversions.ToInteger(myReader["GridLayoutID"]);
                    }


                    cboLayouts.Items.Add(value2, Strings.RTrim(Conversions.ToString(myReader["Name"])) + x);
                    value2 = "";
                }
            }

            // Closed before LoadLayout, which opens its own connection, or before the marketplace
            // query reuses this one.
            myReader.Close();

            // A personal default wins: its value is selected (which fires
            // cboLayouts_SelectionChanged) and its layout applied.
            if (gldefault > 0) //check for an personal/default layout value for this user
            {
                myConnection.Close();
                cboLayouts.Value = ersult;
                LoadLayout(gldefault);
            }
            else if (cdefault > 0) //check for a DefaultForMyCompany/CompanyDefault value for this user
            {
                myConnection.Close();
                // ersult holds the first company-default value, which is selected while the last
                // company-default ID seen is the one applied.
                cboLayouts.Value = ersult;
                LoadLayout(cdefault);
            }
            else //check for a marketplace default
            {
                // The fallback reads the single marketplace layout stored for this grid name;
                // IsXML is selected but only column 0 is read.
                myCommand.CommandText = "Select BINLayout, isnull(IsXML,0) as IsXML from MarketplaceDefaultGridLayouts2 where GridName = '" + value.Replace("'", "''") + "'";
                myReader = myCommand.ExecuteReader(CommandBehavior.SingleResult);
                if (myReader.Read()) {
                    byte[] BinLayout = (byte[])myReader[0];
                    // Applies the stored bytes and collapses the field list; when no row exists
                    // the field list is shown so the user can build a layout.
                    RadPivotGrid1.LoadLayout(new MemoryStream(BinLayout));
                    LayoutLoaded = true;
                }
                else
                {
                    LayoutLoaded = false;
                }

                myReader.Close();
                myConnection.Close();
            }

        }
        /// <summary>
        /// Records whether a layout is applied; true collapses the splitter so the grid takes the
        /// field list's space, false expands it.
        /// </summary>
        public bool LayoutLoaded
        {
            get { return LLoaded; }
            set
            {
                LLoaded = value;
                if (value)
                {
                    UltraSplitter1.Collapsed = true;
                }
                else
                {
                    UltraSplitter1.Collapsed = false;
                }
            }
        }
        /// <summary>
        /// Reads one saved layout by GridLayoutID and applies it to the grid, setting LayoutLoaded
        /// by the outcome.
        /// </summary>
        private void LoadLayout(int UltraGridID)
        {
            // The wait cursor is restored only at the end, after the reader and connection are
            // closed.
            Cursor.Current = Cursors.WaitCursor;
            var cn = new SqlConnection(Functions.ADONet);
            // UltraGridID is an int, so the concatenated SQL holds only a number.
            var cmd = new SqlCommand("SELECT layout FROM GridLayout WHERE GridLayoutID = " + UltraGridID, cn);

            cn.Open();

            var rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                // The column is read as raw bytes; a DBNull layout fails this cast before the try
                // block.
                var BinLayout = (byte[])rdr["Layout"];
                // A layout the grid cannot read is caught, so the field list is shown instead of
                // the error rising to the caller.
                try
                {
                    RadPivotGrid1.LoadLayout(new MemoryStream(BinLayout));
                    LayoutLoaded = true;
                }
                catch
                {
                    LayoutLoaded = false;
                }
            }
            else
            {
                // No row with this ID: the field list is shown so the user can pick fields.
                LayoutLoaded = false;
            }

            rdr.Close();

            cn.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the buttons on the layout combo: toggling user default and public, deleting,
        /// saving, and replacing or deleting the marketplace default. Every branch shares one open
        /// connection, closed at the end.
        /// </summary>
        private void cboLayouts_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            var myConnection = new SqlConnection(Functions.ADONet);
            var myCommand = new SqlCommand("", myConnection);
            myConnection.Open();
            // Only the MarketDefault branch writes into this stream.
            var MS = new MemoryStream();
            SqlParameter myParm;

            switch (e.Button.Key)
            {
                case "Default":
                    // Acts only on a listed layout whose value string has a positive ID before the
                    // first '@'; unsaved or typed-in names are ignored.
                    if (cboLayouts.SelectedIndex > -1 && cboLayouts.Value.ToString().Contains("@") && Conversions.ToDouble(cboLayouts.Value.ToString().Split('@')[0]) > 0d)
                    {
                        // The button's new checked state says whether to add or remove this user's
                        // default row for the layout.
                        if (((StateEditorButton)cboLayouts.ButtonsRight["Default"]).Checked)
                        {
                            // Inserts without checking for an existing row, so this relies on the
                            // button having been unchecked before the click.
                            myCommand.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + cboLayouts.Value.ToString().Split('@')[0] + "," + em7User.CurrentUser.UserID + ")";
                        }
                        else
                        {
                            myCommand.CommandText = "Delete from gridlayoutdefault where gridlayoutid = " + cboLayouts.Value.ToString().Split('@')[0] + " and userid = " + em7User.CurrentUser.UserID;
                        }

                        // The list suffixes are not rebuilt here; they change at the next
                        // LoadLayoutList.
                        myCommand.ExecuteNonQuery();
                    }

                    break;
                case "Public":
                    if (cboLayouts.SelectedIndex > -1 && cboLayouts.Value.ToString().Contains("@") && Conversions.ToDouble(cboLayouts.Value.ToString().Split('@')[0]) > 0d)
                    {
                        // Field 3 of the value is the owner's user ID. Only the owner or a holder
                        // of the "Manage Users" right may change Pub; the non-short-circuit |
                        // means CheckRight is always called.
                        if (Conversions.ToDouble(cboLayouts.Value.ToString().Split('@')[3]) == em7User.CurrentUser.UserID | jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                        {
                            // CheckState casts to 0 for Unchecked, 1 for Checked and 2 for
                            // Indeterminate, and that number is written into Pub.
                            myCommand.CommandText = "Update GridLayout set Pub = " + ((int)((StateEditorButton)cboLayouts.ButtonsRight["Public"]).CheckState).ToString() + " where GridLayoutID = " + cboLayouts.Value.ToString().Split('@')[0];
                            myCommand.ExecuteNonQuery();

                            // Making a layout private removes it as a default for every other
                            // user, while the owner's own default row is kept.
                            if (((StateEditorButton)cboLayouts.ButtonsRight["Public"]).CheckState == CheckState.Unchecked)
                            {
                                // The owner's user ID is excluded so their own default survives.
                                myCommand.CommandText = "delete from gridlayoutdefault where gridlayoutid = " + cboLayouts.Value.ToString().Split('@')[0] + " and userid <> " + em7User.CurrentUser.UserID;
                                myCommand.ExecuteNonQuery();
                            }
                        }
                    }

                    break;
                case "Delete":
                    // Same guard as above: only a saved layout with a positive ID can be deleted.
                    if (cboLayouts.SelectedIndex > -1 && cboLayouts.Value.ToString().Contains("@") && Conversions.ToDouble(cboLayouts.Value.ToString().Split('@')[0]) > 0d)
                    {
                        // Same owner-or-"Manage Users" test as for Public.
                        if (Conversions.ToDouble(cboLayouts.Value.ToString().Split('@')[3]) == em7User.CurrentUser.UserID | jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                        {
                            if (Interaction.MsgBox("Are you sure you want to delete the selected grid layout?", MsgBoxStyle.YesNo, "Confirm Grid Layout Deletion") == MsgBoxResult.Yes)
                            {
                                // Default rows are removed before the layout row they point to.
                                myCommand.CommandText = "delete from gridlayoutdefault where gridlayoutid = " + cboLayouts.Value.ToString().Split('@')[0];
                                myCommand.ExecuteNonQuery();
                                myCommand.CommandText = "Delete from gridlayout where gridlayoutid = " + cboLayouts.Value.ToString().Split('@')[0];
                                myCommand.ExecuteNonQuery();
                                cboLayouts.Items.Remove(cboLayouts.SelectedItem);
                                // The text is cleared so a later Save is not applied to the
                                // deleted name.
                                cboLayouts.Text = "";

                                // Reloading the list can apply a default layout right away.
                                LoadLayoutList(GridName);
                            }
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the right to delete this layout", MsgBoxStyle.OkOnly, null);
                        }
                    }
                    break;
                case "MyCompDefault": //also save company layout here
                    // The name with its display suffixes removed must be non-empty; for example, "
                    // (Default)" alone strips to "" and is refused.
                    if (cboLayouts.Text.Trim().Replace(" (Company Default)", "").Replace(" (Default)", "").Length > 0)
                    {
                        // A value containing '@' is a listed layout, so its ID in field 0 is
                        // updated; otherwise SaveGridLayout inserts a new layout.
                        if (cboLayouts.Value.ToString().Contains("@"))
                        {
                            var rrr = Conversions.ToString(cboLayouts.Value).Split('@');
                            // 1 marks the saved layout as a company default. On update
                            // SaveGridLayout sends only the ID and the layout bytes.
                            SaveGridLayout(Conversions.ToInteger(rrr[0]), 1);
                        }
                        else
                        {
                            SaveGridLayout(0, 1);
                        }
                    }
                    else
                    {
                        Interaction.MsgBox("Please supply a name for the grid layout to save it.", MsgBoxStyle.OkOnly, null);
                    }
                    break;
                case "Save":
                    if (cboLayouts.Text.Trim().Replace(" (Company Default)", "").Replace(" (Default)", "").Length > 0)
                    {
                        if (cboLayouts.Value.ToString().Contains("@"))
                        {
                            var rrr = Conversions.ToString(cboLayouts.Value).Split('@');
                            // 0 saves a personal layout, whose public flag is taken from the
                            // Public button on insert.
                            SaveGridLayout(Conversions.ToInteger(rrr[0]), 0);
                        }
                        else
                        {
                            SaveGridLayout(0, 0);
                        }
                    }
                    else
                    {
                        Interaction.MsgBox("Please supply a name for the grid layout to save it.", MsgBoxStyle.OkOnly, null);
                    }
                    break;
                case "btnDeleteMPlace":
                    // Removes the marketplace default for the current grid name; LoadLayoutList
                    // then finds no fallback for it.
                    myCommand.CommandText = "DELETE MarketplaceDefaultGridLayouts2 WHERE GridName = '" + GridName.Replace("'","''") + "'";
                    myCommand.ExecuteNonQuery();
                    break;
                case "MarketDefault":
                    // The layout is also written to a file with this name under the user's
                    // application-data folder.
                    string fName = GridName + " - mplace.xml";

                    // Saves once to the stream for the database and once to the file; both hold
                    // the grid's current layout.
                    RadPivotGrid1.SaveLayout(MS);
                    RadPivotGrid1.SaveLayout(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + @"emanage\GridLayouts\" + fName);

                    // Deleting before inserting keeps at most one marketplace default per grid
                    // name, as far as this code writes them.
                    myCommand.CommandText = "DELETE from MarketplaceDefaultGridLayouts2 WHERE GridName = '" + GridName.Replace("'", "''") + "'";
                    myCommand.ExecuteNonQuery();
                    myCommand.Parameters.Clear();

                    // Once the command is switched to a stored procedure it stays that way; the
                    // branch ends here, so later text commands use a new command.
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertMarketplaceGridLayoutXML2";
                    myParm = new SqlParameter("@GridName", GridName);
                    myParm.DbType = DbType.String;
                    myCommand.Parameters.Add(myParm);
                    myParm = new SqlParameter("@BINLayout", MS.ToArray());
                    myParm.DbType = DbType.Binary;
                    myCommand.Parameters.Add(myParm);
                    myCommand.ExecuteNonQuery();
                    myCommand.Parameters.Clear();
                    break;
            }

            // The connection is closed here; a database error in any branch skips this line.
            myConnection.Close();
        }
        /// <summary>
        /// Saves the grid's layout as a file copy and in the database. A positive GLayoutID updates
        /// that row; 0 inserts a new row named from cboLayouts and adds it to the list.
        /// </summary>
        public void SaveGridLayout(int GLayoutID, short CompanyDefault)
        {
            var myConnection = new SqlConnection(Functions.ADONet);
            var myCommand = new SqlCommand("", myConnection);
            myConnection.Open();
            var MS = new MemoryStream();
            SqlParameter myParm;
            string xx = "";
            // File name is "<GridName> - <combo text>.xml"; the combo text is used as shown,
            // suffixes included.
            xx = GridName + " - " + cboLayouts.Text + ".xml";

            // Serialised twice: into the stream for the database and into the file under the
            // application-data folder.
            RadPivotGrid1.SaveLayout(MS);
            RadPivotGrid1.SaveLayout(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + @"emanage\GridLayouts\" + xx);

            // Only the layout bytes are passed on update; name, public flag and company-default
            // flag are not sent.
            if (GLayoutID > 0)
            {
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "UpdateGridLayout4";
                myParm = new SqlParameter("@GridLayoutID", GLayoutID);
                myParm.DbType = DbType.Int32;
                myCommand.Parameters.Add(myParm);
                myParm = new SqlParameter("@Layout", MS.ToArray());
                myParm.DbType = DbType.Binary;
                myCommand.Parameters.Add(myParm);
                myCommand.ExecuteNonQuery();
                myCommand.Parameters.Clear();
            }
            else
            {
                // The insert procedure returns the new GridLayoutID through ExecuteScalar.
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "InsertGridLayout4";
                myParm = new SqlParameter("@GridName", GridName);
                myParm.DbType = DbType.String;
                myCommand.Parameters.Add(myParm);
                // The owner is taken from Functions.UserID, while the default row and the list
                // value below use em7User.CurrentUser.UserID.
                myParm = new SqlParameter("@UserID", Functions.UserID);
                myParm.DbType = DbType.Int32;
                myCommand.Parameters.Add(myParm);
                // Display suffixes are stripped so the stored name is the plain layout name.
                myParm = new SqlParameter("@Name", cboLayouts.Text.Replace(" (Company Default)", "").Replace(" (Default)", ""));
                myParm.DbType = DbType.String;
                myCommand.Parameters.Add(myParm);

                // Personal layouts take Pub from the Public button's CheckState; company defaults
                // are always saved with Pub 0.
                if (CompanyDefault == 0)
                {
                    myParm = new SqlParameter("@Pub", ((StateEditorButton)cboLayouts.ButtonsRight["Public"]).CheckState);
                }
                else
                {
                    myParm = new SqlParameter("@Pub", (object)0);
                }

                myCommand.Parameters.Add(myParm);
                myParm = new SqlParameter("@CompanyDefault", CompanyDefault);
                myCommand.Parameters.Add(myParm);
                myParm = new SqlParameter("@Layout", MS.ToArray());
                myParm.DbType = DbType.Binary;
                myCommand.Parameters.Add(myParm);
                // The new ID is kept in GridLayoutID, which the default row and the list value
                // below use.
                GridLayoutID = Conversions.ToInteger(myCommand.ExecuteScalar());
                myCommand.Parameters.Clear();
                // Resets to plain text, because the command was a stored procedure and the default
                // insert below is an inline statement.
                myCommand.CommandType = CommandType.Text;

                //make default for user here

                if (((StateEditorButton)cboLayouts.ButtonsRight["Default"]).CheckState == CheckState.Checked && CompanyDefault == 0)
                {
                    // A company default never gets a personal default row, even when the Default
                    // button is checked.
                    myCommand.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID + "," + em7User.CurrentUser.UserID + ")";
                    myCommand.ExecuteNonQuery();
                }
                //end default

                string x = "";
                string value = null;

                // Builds the new list value in the same
                // "ID@Pub@DefaultFlag@UserID@CompanyDefault@" format LoadLayoutList uses. For new
                // ID 55, Public checked, Default checked, user 7 and personal save this gives
                // "55@1@1@7@0@" with " (Default)" added.
                if (((StateEditorButton)cboLayouts.ButtonsRight["Default"]).CheckState == CheckState.Checked & CompanyDefault == 0) //if this is assigned to me as a user default
                {
                    x = " (Default)";
                    value = GridLayoutID + "@" + ((int)((StateEditorButton)cboLayouts.ButtonsRight["Public"]).CheckState).ToString() + "@" + ((int)((StateEditorButton)cboLayouts.ButtonsRight["Default"]).CheckState).ToString() + "@" + em7User.CurrentUser.UserID + "@" + CompanyDefault.ToString() + "@";
                }
                else if (CompanyDefault == 1)
                {
                    // For a company default the flag is 0 and the suffix is " (Company Default)",
                    // for example "55@0@0@7@1@".
                    value = GridLayoutID + "@" + ((int)((StateEditorButton)cboLayouts.ButtonsRight["Public"]).CheckState).ToString() + "@" + "0" + "@" + em7User.CurrentUser.UserID + "@" + CompanyDefault.ToString() + "@";
                    x = " (Company Default)";
                }
                else
                {
                    value = GridLayoutID + "@" + ((int)((StateEditorButton)cboLayouts.ButtonsRight["Public"]).CheckState).ToString() + "@" + "0" + "@" + em7User.CurrentUser.UserID + "@" + CompanyDefault.ToString() + "@";
                }

                // The display text is the combo text plus the suffix; if the text already carries
                // a suffix, the suffix appears twice.
                cboLayouts.Items.Add(value, Strings.RTrim(cboLayouts.Text + x));
                // Selecting the new value fires cboLayouts_SelectionChanged, which updates the
                // button states for the saved layout.
                cboLayouts.Value = value;
                value = "";
                x = "";
            }
            myConnection.Close();
            // Collapses the field list after every save, update or insert.
            LayoutLoaded = true;
        }

        /// <summary>
        /// Updates the layout buttons from the selected item's value string: Default, Public, Save,
        /// Delete and Load are enabled or checked by owner, flags and rights.
        /// </summary>
        private void cboLayouts_SelectionChanged(object sender, EventArgs e)
        {
            // The click handler is detached while the buttons are reset and reattached at the end,
            // so anything these changes raise does not reach cboLayouts_EditorButtonClick and its
            // database writes.
            cboLayouts.EditorButtonClick -= this.cboLayouts_EditorButtonClick;

            if (cboLayouts.SelectedIndex > -1)
            {
                if (cboLayouts.Value.ToString().Contains("@"))
                {
                    // For "42@1@0@7@0@" the parts are ID 42, Pub 1, default flag 0, owner 7,
                    // company default 0, and a trailing empty part.
                    var t = Conversions.ToString(cboLayouts.Value).Split('@');
                    if (t.Length > 3)
                    {
                        // A company-default layout cannot be set as a personal default, so the
                        // Default button is cleared and disabled.
                        if (t[4] == "1")
                        {
                            ((StateEditorButton)cboLayouts.ButtonsRight["Default"]).Checked = false;
                            cboLayouts.ButtonsRight["Default"].Enabled = false;
                        }
                        else
                        {
                            cboLayouts.ButtonsRight["Default"].Enabled = true;
                            ((StateEditorButton)cboLayouts.ButtonsRight["Default"]).Checked = Conversions.ToBoolean(Interaction.IIf((t[2] == "1"), true, false));
                        }

                        // The owner or a "Manage Users" holder may edit, save and delete; other
                        // users see the public state but cannot change it.
                        if (Conversions.ToDouble(t[3]) == em7User.CurrentUser.UserID | jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                        {
                            cboLayouts.ButtonsRight["Public"].Enabled = true;
                            ((StateEditorButton)cboLayouts.ButtonsRight["Public"]).Checked = Conversions.ToBoolean(Interaction.IIf((t[1] == "1"), true, false));
                            cboLayouts.ButtonsRight["Save"].Enabled = true;
                            cboLayouts.ButtonsRight["Delete"].Enabled = true;
                        }
                        else
                        {
                            cboLayouts.ButtonsRight["Public"].Enabled = false;
                            ((StateEditorButton)cboLayouts.ButtonsRight["Public"]).Checked = Conversions.ToBoolean(Interaction.IIf((t[1] == "1"), true, false));
                            cboLayouts.ButtonsRight["Save"].Enabled = false;
                            cboLayouts.ButtonsRight["Delete"].Enabled = false;
                        }

                        // A non-numeric ID is treated like a new, unsaved name: Load is off, Save
                        // is on, and Public and Default start unchecked.
                        if (Information.IsNumeric(t[0]))
                        {
                            cboLayouts.ButtonsRight["Load"].Enabled = true;
                        }
                        else
                        {
                            cboLayouts.ButtonsRight["Load"].Enabled = false;
                            cboLayouts.ButtonsRight["Public"].Enabled = true;
                            ((StateEditorButton)cboLayouts.ButtonsRight["Public"]).Checked = false;
                            cboLayouts.ButtonsRight["Default"].Enabled = true;
                            ((StateEditorButton)cboLayouts.ButtonsRight["Default"]).Checked = false;
                            cboLayouts.ButtonsRight["Save"].Enabled = true;
                            cboLayouts.ButtonsRight["Delete"].Enabled = false;
                        }
                    }
                    else
                    {
                        // A value with three or fewer parts gets the new-name button state.
                        cboLayouts.ButtonsRight["Load"].Enabled = false;
                        cboLayouts.ButtonsRight["Public"].Enabled = true;
                        ((StateEditorButton)cboLayouts.ButtonsRight["Public"]).Checked = false;
                        cboLayouts.ButtonsRight["Default"].Enabled = true;
                        ((StateEditorButton)cboLayouts.ButtonsRight["Default"]).Checked = false;
                        cboLayouts.ButtonsRight["Save"].Enabled = true;
                        cboLayouts.ButtonsRight["Delete"].Enabled = false;
                    }
                }
                else
                {
                    // A selected item whose value has no '@' gets the same new-name button state.
                    cboLayouts.ButtonsRight["Load"].Enabled = false;
                    cboLayouts.ButtonsRight["Public"].Enabled = true;
                    ((StateEditorButton)cboLayouts.ButtonsRight["Public"]).Checked = false;
                    cboLayouts.ButtonsRight["Default"].Enabled = true;
                    ((StateEditorButton)cboLayouts.ButtonsRight["Default"]).Checked = false;
                    cboLayouts.ButtonsRight["Save"].Enabled = true;
                    cboLayouts.ButtonsRight["Delete"].Enabled = false;
                }

            }
            else
            {
                // Nothing is selected, for example while typing a new name, so Save is offered and
                // Delete and Load are not.
                cboLayouts.ButtonsRight["Load"].Enabled = false;
                cboLayouts.ButtonsRight["Public"].Enabled = true;
                ((StateEditorButton)cboLayouts.ButtonsRight["Public"]).Checked = false;
                cboLayouts.ButtonsRight["Default"].Enabled = true;
                ((StateEditorButton)cboLayouts.ButtonsRight["Default"]).Checked = false;
                cboLayouts.ButtonsRight["Save"].Enabled = true;
                cboLayouts.ButtonsRight["Delete"].Enabled = false;
            }
            // Reattached only after all button states are set.
            cboLayouts.EditorButtonClick += this.cboLayouts_EditorButtonClick;
        }

        /// <summary>
        /// Shows or hides toolbar index 1, the "New Grid Options" toolbar, which is the second one
        /// added to the manager.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (UltraToolbarsManager1.Toolbars[1].Visible)
            {
                UltraToolbarsManager1.Toolbars[1].Visible = false;
            }
            else
            {
                UltraToolbarsManager1.Toolbars[1].Visible = true;
            }
        }
        /// <summary>
        /// Dispatches toolbar and menu clicks by tool key; keys not listed do nothing.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "btnSaveLayoutToFile":
                    // The dialog result is not checked; a non-empty FileName is taken as the
                    // user's choice, so a name kept from an earlier save is used again after
                    // Cancel.
                    SaveFileDialog1.OverwritePrompt = true;
                    SaveFileDialog1.ShowDialog();
                    if (Operators.CompareString(SaveFileDialog1.FileName, "", false) > 0)
                    {
                        RadPivotGrid1.SaveLayout(SaveFileDialog1.FileName);
                    }
                    break;
                case "Export":
                    // Exports the pivot without visual settings to "<GridName>.xls" on the
                    // desktop, overwriting any file of that name; this tool is enabled only when
                    // the GridName setter found export rights.
                    var pivotExporter = new PivotExportToExcelML(RadPivotGrid1);
                    pivotExporter.ExportVisualSettings = false;
                    pivotExporter.SheetName = "Sheet1";
                    pivotExporter.RunExport(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + GridName + ".xls");
                    Interaction.MsgBox("Export Completed", MsgBoxStyle.OkOnly, null);
                    break;
                case "btnLoadLayoutFile":
                    OpenFileDialog1.CheckFileExists = true;
                    // Loads only when the user confirmed a file, and CheckFileExists requires that
                    // the file exists.
                    if (OpenFileDialog1.ShowDialog() == DialogResult.OK && Operators.CompareString(OpenFileDialog1.FileName, "", false) > 0)
                    {
                        RadPivotGrid1.LoadLayout(OpenFileDialog1.FileName);
                    }
                    break;
                // "PrintGrid" and "PrintPivotGrid" both open the pivot grid's print preview.
                case "PrintGrid":
                    RadPivotGrid1.PrintPreview();
                    break;
                case "PrintPivotGrid":
                    RadPivotGrid1.PrintPreview();
                    break;
                case "AdvancedGridProperties":
                    // Opens a properties editor on this grid in a separate tool window.
                    var agp = new ctlGridProperties(RadPivotGrid1);
                    subs.AddV7ToolWindow(agp, "Advanced Grid Properties", null);
                    break;
            }
        }

        /// <summary>
        /// Updates the Load button while the layout name is being edited with Backspace, Delete or
        /// Space; the non-short-circuit | tests all three keys.
        /// </summary>
        private void cboLayouts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back | e.KeyCode == Keys.Delete | e.KeyCode == Keys.Space)
            {
                // An empty name disables Load; otherwise Load is enabled only when an item is
                // still selected, and is left unchanged when none is.
                if (cboLayouts.TextLength == 0)
                {
                    cboLayouts.ButtonsRight["Load"].Enabled = false;
                }
                else if (cboLayouts.SelectedIndex > -1)
                {
                    cboLayouts.ButtonsRight["Load"].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Runs the Collections preset only when the selected text is "Receivable"; any other
        /// selection runs nothing.
        /// </summary>
        private void cboPresetGrids_SelectionChanged(object sender, EventArgs e)
        {
            if (cboPresetGrids.SelectedIndex > -1)
            {
                if (cboPresetGrids.Text == "Receivable")
                {
                    RunaPreset("Collections");
                }
                
            }
        }

        /// <summary>
        /// Only the "Load" button is handled: it runs the preset named by the combo's text, so
        /// typed text that matches no preset does nothing.
        /// </summary>
        private void cboPresetGrids_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            string argbutton = (string)e.Button.Key;
            switch (argbutton ?? "")
            {
                case "Load":
                    RunaPreset((string)cboPresetGrids.Text);
                    break;
            }
        }
	}
}
