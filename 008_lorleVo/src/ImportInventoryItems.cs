/*
 * Builds a user control that lets the user pick a corporate division and then load inventory items
 * for it. The constructor lays out the designer controls, docks a GridTemplate into Panel1,
 * exposes that template's grid as qbGrid and fills cboDivision through
 * Subs.LoadCorporateDivisionsInfra. The load button handler checks that a division is chosen,
 * calls Subs.GetQBPath with the division's value, then builds the column layout of an
 * "InventoryItems" DataTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Intuit.Ipp.Data;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace lorleVo
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class ImportInventoryItems : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even when disposing the component container
			// throws.
			try {
				// The container is touched only on an explicit Dispose, not on a finalizer call
				// where disposing is false.
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PartsContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PartsContextMenu");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboVendor");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboUOM");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlMFG");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboProductType");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboPartsCategory");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool7 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlMFG");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool9 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboVendor");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool10 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboUOM");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool12 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboProductType");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool13 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("cboPartsCategory");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool MFGCodeMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MFGCodeMenu");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool15 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetMFGCode");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ControlContainerTool62 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetMFGCode");
			this.Button1 = new System.Windows.Forms.Button();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.btnLoadItemGroups = new System.Windows.Forms.Button();
			this.btnLoadItemGroups.Click += new System.EventHandler(this.btnLoadItemGroups_Click);
			this.Panel1 = new System.Windows.Forms.Panel();
			this.ImportInventoryItems_Fill_Panel = new System.Windows.Forms.Panel();
			this.MFGDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.cboPartPartsCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboContextMFGCode = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.cboUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboPartVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._QQImport_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._QQImport_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._QQImport_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._QQImport_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)this.cboDivision).BeginInit();
			this.Panel1.SuspendLayout();
			this.ImportInventoryItems_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.MFGDisc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboPartPartsCategory).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboProductType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboContextMFGCode).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboUOM).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboPartVendor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
			this.SuspendLayout();
			//Button1
			this.Button1.Enabled = false;
			this.Button1.Location = new System.Drawing.Point(457, 475);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(221, 23);
			this.Button1.TabIndex = 19;
			this.Button1.Text = "Import Selected Inventory Item(s) from QB";
			this.Button1.UseVisualStyleBackColor = true;
			//UltraLabel3
			this.UltraLabel3.Location = new System.Drawing.Point(10, 12);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(103, 15);
			this.UltraLabel3.TabIndex = 18;
			this.UltraLabel3.Text = "Corporate Division";
			//cboDivision
			this.cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboDivision.Location = new System.Drawing.Point(126, 8);
			this.cboDivision.Name = "cboDivision";
			this.cboDivision.Size = new System.Drawing.Size(258, 21);
			this.cboDivision.TabIndex = 17;
			//btnLoadItemGroups
			this.btnLoadItemGroups.Enabled = false;
			this.btnLoadItemGroups.Location = new System.Drawing.Point(515, 7);
			this.btnLoadItemGroups.Name = "btnLoadItemGroups";
			this.btnLoadItemGroups.Size = new System.Drawing.Size(163, 23);
			this.btnLoadItemGroups.TabIndex = 16;
			this.btnLoadItemGroups.Text = "Load Inventory Items from QB";
			this.btnLoadItemGroups.UseVisualStyleBackColor = true;
			//Panel1
			this.Panel1.Controls.Add(this.cboUOM);
			this.Panel1.Controls.Add(this.cboPartVendor);
			this.Panel1.Controls.Add(this.cboContextMFGCode);
			this.Panel1.Controls.Add(this.cboProductType);
			this.Panel1.Controls.Add(this.cboPartPartsCategory);
			this.Panel1.Controls.Add(this.MFGDisc);
			this.Panel1.Location = new System.Drawing.Point(4, 38);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(674, 429);
			this.Panel1.TabIndex = 15;
			//ImportInventoryItems_Fill_Panel
			this.ImportInventoryItems_Fill_Panel.Controls.Add(this.Button1);
			this.ImportInventoryItems_Fill_Panel.Controls.Add(this.UltraLabel3);
			this.ImportInventoryItems_Fill_Panel.Controls.Add(this.cboDivision);
			this.ImportInventoryItems_Fill_Panel.Controls.Add(this.btnLoadItemGroups);
			this.ImportInventoryItems_Fill_Panel.Controls.Add(this.Panel1);
			this.ImportInventoryItems_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ImportInventoryItems_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImportInventoryItems_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.ImportInventoryItems_Fill_Panel.Name = "ImportInventoryItems_Fill_Panel";
			this.ImportInventoryItems_Fill_Panel.Size = new System.Drawing.Size(683, 508);
			this.ImportInventoryItems_Fill_Panel.TabIndex = 28;
			//MFGDisc
			this.MFGDisc.Location = new System.Drawing.Point(-201, 201);
			this.MFGDisc.MaskInput = "##.00%";
			this.MFGDisc.Name = "MFGDisc";
			this.MFGDisc.Size = new System.Drawing.Size(64, 21);
			this.MFGDisc.TabIndex = 1181;
			//cboPartPartsCategory
			this.cboPartPartsCategory.AutoSize = false;
			this.cboPartPartsCategory.Location = new System.Drawing.Point(-287, 226);
			this.cboPartPartsCategory.Name = "cboPartPartsCategory";
			this.cboPartPartsCategory.Size = new System.Drawing.Size(236, 20);
			this.cboPartPartsCategory.TabIndex = 1184;
			//cboProductType
			this.cboProductType.AutoSize = false;
			this.cboProductType.Location = new System.Drawing.Point(-287, 250);
			this.cboProductType.Name = "cboProductType";
			this.cboProductType.Size = new System.Drawing.Size(236, 20);
			this.cboProductType.TabIndex = 1183;
			//cboContextMFGCode
			this.cboContextMFGCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboContextMFGCode.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this.cboContextMFGCode.Location = new System.Drawing.Point(-287, 276);
			this.cboContextMFGCode.Name = "cboContextMFGCode";
			this.cboContextMFGCode.Size = new System.Drawing.Size(236, 22);
			this.cboContextMFGCode.TabIndex = 1202;
			//cboUOM
			this.cboUOM.AutoSize = false;
			this.cboUOM.Location = new System.Drawing.Point(-287, 303);
			this.cboUOM.Name = "cboUOM";
			this.cboUOM.Size = new System.Drawing.Size(236, 20);
			this.cboUOM.TabIndex = 1203;
			//cboPartVendor
			this.cboPartVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboPartVendor.AutoSize = false;
			this.cboPartVendor.Location = new System.Drawing.Point(-287, 329);
			this.cboPartVendor.Name = "cboPartVendor";
			this.cboPartVendor.Size = new System.Drawing.Size(236, 20);
			this.cboPartVendor.TabIndex = 1184;
			//UltraToolbarsManager1
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedSizable;
			this.UltraToolbarsManager1.MdiMergeable = false;
			this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
			this.UltraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			PartsContextMenu.SharedPropsInternal.Caption = "PartsContextMenu";
			PartsContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			ControlContainerTool1,
			ControlContainerTool2,
			ControlContainerTool3,
			ControlContainerTool4,
			ControlContainerTool5
		});
			ControlContainerTool9.ControlName = "cboPartVendor";
			ControlContainerTool9.SharedPropsInternal.Caption = "Vendor";
			ControlContainerTool10.ControlName = "cboUOM";
			ControlContainerTool10.SharedPropsInternal.Caption = "Unit of Measure";
			ControlContainerTool12.ControlName = "cboProductType";
			ControlContainerTool12.SharedPropsInternal.Caption = "Product Type";
			ControlContainerTool13.ControlName = "cboPartPartsCategory";
			ControlContainerTool13.SharedPropsInternal.Caption = "Parts Category";
			ControlContainerTool7.ControlName = "MFGDisc";
			ControlContainerTool7.SharedPropsInternal.Caption = "MFG Discount %";
			MFGCodeMenu.SharedPropsInternal.Caption = "MFGCodeMenu";
			MFGCodeMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ControlContainerTool15 });
			ControlContainerTool62.ControlName = "cboContextMFGCode";
			ControlContainerTool62.SharedPropsInternal.Caption = "Set CAT Code";
			this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
		PartsContextMenu,
		ControlContainerTool7,
		ControlContainerTool9,
		ControlContainerTool10,
		ControlContainerTool12,
		ControlContainerTool13,
		MFGCodeMenu,
		ControlContainerTool62
	});
			//_QQImport_Toolbars_Dock_Area_Top
			this._QQImport_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._QQImport_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._QQImport_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._QQImport_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._QQImport_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._QQImport_Toolbars_Dock_Area_Top.Name = "_QQImport_Toolbars_Dock_Area_Top";
			this._QQImport_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(683, 0);
			this._QQImport_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			//_QQImport_Toolbars_Dock_Area_Bottom
			this._QQImport_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._QQImport_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._QQImport_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._QQImport_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._QQImport_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 508);
			this._QQImport_Toolbars_Dock_Area_Bottom.Name = "_QQImport_Toolbars_Dock_Area_Bottom";
			this._QQImport_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(683, 0);
			this._QQImport_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			//_QQImport_Toolbars_Dock_Area_Left
			this._QQImport_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._QQImport_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._QQImport_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._QQImport_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._QQImport_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._QQImport_Toolbars_Dock_Area_Left.Name = "_QQImport_Toolbars_Dock_Area_Left";
			this._QQImport_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 508);
			this._QQImport_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			//_QQImport_Toolbars_Dock_Area_Right
			this._QQImport_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._QQImport_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._QQImport_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._QQImport_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._QQImport_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(683, 0);
			this._QQImport_Toolbars_Dock_Area_Right.Name = "_QQImport_Toolbars_Dock_Area_Right";
			this._QQImport_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 508);
			this._QQImport_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			//ImportInventoryItems
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ImportInventoryItems_Fill_Panel);
			this.Controls.Add(this._QQImport_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._QQImport_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._QQImport_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._QQImport_Toolbars_Dock_Area_Top);
			this.Name = "ImportInventoryItems";
			this.Size = new System.Drawing.Size(683, 508);
			((System.ComponentModel.ISupportInitialize)this.cboDivision).EndInit();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.ImportInventoryItems_Fill_Panel.ResumeLayout(false);
			this.ImportInventoryItems_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.MFGDisc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboPartPartsCategory).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboProductType).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboContextMFGCode).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboUOM).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboPartVendor).EndInit();
			((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.Button Button1;
		internal UltraLabel UltraLabel3;
		internal UltraComboEditor cboDivision;
		internal System.Windows.Forms.Button btnLoadItemGroups;
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Panel ImportInventoryItems_Fill_Panel;
		internal UltraComboEditor cboPartPartsCategory;
		/// <summary>
		/// Its mask "##.00%" takes up to two whole digits and two decimals, for example 12.50%. The
		/// toolbar tool captioned "MFG Discount %" hosts it.
		/// </summary>
		internal UltraNumericEditor MFGDisc;
		internal UltraComboEditor cboProductType;
		/// <summary>
		/// The toolbar tool captioned "Set CAT Code" hosts this combo by its ControlName.
		/// </summary>
		internal UltraCombo cboContextMFGCode;
		internal UltraComboEditor cboPartVendor;
		internal UltraComboEditor cboUOM;
		internal UltraToolbarsManager UltraToolbarsManager1;
		internal UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Left;

		internal UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Right;

		internal UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Bottom;

		internal UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Top;

		/// <summary>
		/// Created in the constructor with a null DataSet, an empty string and no drag record type,
		/// then docked to fill Panel1.
		/// </summary>
		private GridTemplate qbCTL;

		private UltraGrid _qbGrid;
		/// <summary>
		/// Both accessors are synchronized on the control instance.
		/// </summary>
		internal virtual UltraGrid qbGrid {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get {
				return _qbGrid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_qbGrid = value;
			}
		}

		public ImportInventoryItems()
		{
			// This must run first, since Panel1 and cboDivision are created here.
			InitializeComponent();

			qbCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);

			qbCTL.Dock = DockStyle.Fill;
			this.Panel1.Controls.Add(qbCTL);
			qbGrid = qbCTL.grid;
			Subs.LoadCorporateDivisionsInfra(cboDivision);

		}



		private void btnLoadItemGroups_Click(object sender, EventArgs e)
		{
			// A SelectedIndex of -1 means no division is chosen.
			if (cboDivision.SelectedIndex > -1) {
				// The combo's Value is converted to an integer before it is passed on.
				lorleVo.Subs.GetQBPath(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cboDivision.Value));

				// Text columns hold names and numbers, decimal columns hold prices and quantities,
				// and the ...ID columns are integers.
				DataTable dt = new DataTable("InventoryItems");
				dt.Columns.Add("QBListID", typeof(string));
				dt.Columns.Add("PartNumber", typeof(string));
				dt.Columns.Add("MFGPartNum", typeof(string));
				dt.Columns.Add("Description", typeof(string));
				dt.Columns.Add("UnitOfMeasure", typeof(string));
				dt.Columns.Add("List", typeof(decimal));
				dt.Columns.Add("Cost", typeof(decimal));
				dt.Columns.Add("PurchaseCost", typeof(decimal));
				dt.Columns.Add("PriceEa", typeof(decimal));
				dt.Columns.Add("CompanyID", typeof(int));
				dt.Columns.Add("VendorName", typeof(string));
				dt.Columns.Add("COGSAccountID", typeof(int));
				dt.Columns.Add("SalesAccountID", typeof(int));
				dt.Columns.Add("OnHand", typeof(decimal));
				dt.Columns.Add("Min", typeof(decimal));
			} else {
				Microsoft.VisualBasic.Interaction.MsgBox("You must choose a corporate division in order to connect to a QuickBooks Data File and Load Item Groups");
			}

		}
	}
}
