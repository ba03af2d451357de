/*
 * Lays out the converter control: one toolbars manager holds a "Converter Toolbar" with Convert
 * and SaveXML buttons, docked through four dock areas around a fill panel. The manager's ToolClick
 * event goes to UltraToolbarsManager1_ToolClick, which loads each binary layout into this same
 * manager. Dispose releases the components container that owns the manager.
 */
using Microsoft.VisualBasic;

namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlConvertToolbarLayoutsToXML : System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components is only assigned inside InitializeComponent, so the null check keeps
				// Dispose from failing when it was never set.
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// UltraToolbarsManager1 is the layout that the click handler loads into and that the
		/// XML-saving methods write out.
		/// </summary>
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal Infragistics.Win.Misc.UltraPanel ctlConvertToolbarLayoutsToXML_Fill_Panel;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Converter Toolbar");
			var ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Convert");
			var ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveXML");
			var Convert = new Infragistics.Win.UltraWinToolbars.ButtonTool("Convert");
			var SaveXML = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveXML");
			UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
			UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
			ctlConvertToolbarLayoutsToXML_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
			ctlConvertToolbarLayoutsToXML_Fill_Panel.SuspendLayout();
			this.SuspendLayout();
			//
			//UltraToolbarsManager1
			//
			UltraToolbarsManager1.DesignerFlags = 1;
			UltraToolbarsManager1.DockWithinContainer = this;
			
		   UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {ButtonTool1, ButtonTool2});
			UltraToolbar1.Text = "Converter Toolbar";
			UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {UltraToolbar1});
			Convert.SharedPropsInternal.Caption = "Convert Binary Layouts To XML";
			Convert.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			SaveXML.SharedPropsInternal.Caption = "Save XML Layout(s) to Desktop";
			SaveXML.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {Convert, SaveXML});
			//
			//ctlConvertToolbarLayoutsToXML_Fill_Panel
			//
			ctlConvertToolbarLayoutsToXML_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			ctlConvertToolbarLayoutsToXML_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			ctlConvertToolbarLayoutsToXML_Fill_Panel.Location = new System.Drawing.Point(0, 25);
			ctlConvertToolbarLayoutsToXML_Fill_Panel.Name = "ctlConvertToolbarLayoutsToXML_Fill_Panel";
			ctlConvertToolbarLayoutsToXML_Fill_Panel.Size = new System.Drawing.Size(540, 28);
			ctlConvertToolbarLayoutsToXML_Fill_Panel.TabIndex = 0;
			//
			//_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left
			//
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left.Name = "_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left";
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 28);
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
			//
			//_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right
			//
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(540, 25);
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right.Name = "_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right";
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 28);
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
			//
			//_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top
			//
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top.Name = "_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top";
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(540, 25);
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
			//
			//_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom
			//
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 53);
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom.Name = "_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom";
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(540, 0);
			_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
			//
			//ctlConvertToolbarLayoutsToXML
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(ctlConvertToolbarLayoutsToXML_Fill_Panel);
			this.Controls.Add(_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Left);
			this.Controls.Add(_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Right);
			this.Controls.Add(_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(_ctlConvertToolbarLayoutsToXML_Toolbars_Dock_Area_Top);
			this.Name = "ctlConvertToolbarLayoutsToXML";
			this.Size = new System.Drawing.Size(540, 53);
			((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
			ctlConvertToolbarLayoutsToXML_Fill_Panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
