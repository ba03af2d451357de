#pragma warning disable CA1416, CS0169, CS8612, BC42025, BC30506
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using lorleVo.My.Resources;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace lorleVo
{
	[DesignerGenerated]
	public partial class ImportTaxRef : UserControl
	{
		private System.ComponentModel.IContainer components;

		// UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Initialize the form.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			UltraToolbar ultraToolbar1 = new UltraToolbar("QBToolbar");
			ComboBoxTool comboBoxTool1 = new ComboBoxTool("Corporate Division");
			ButtonTool buttonTool1 = new ButtonTool("btnRefresh");
			ButtonTool buttonTool2 = new ButtonTool("Send To QuickBooks");
			ComboBoxTool comboBoxTool2 = new ComboBoxTool("Corporate Division");
			ValueList valueList1 = new ValueList(0);
			ButtonTool buttonTool3 = new ButtonTool("Send To QuickBooks");
			ButtonTool buttonTool4 = new ButtonTool("btnRefresh");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			PopupMenuTool popupMenuTool1 = new PopupMenuTool("ClassGrid");
			ButtonTool buttonTool5 = new ButtonTool("btnUseIn");
			ButtonTool buttonTool6 = new ButtonTool("btnUseIn");
			this.UltraToolbarsManager1 = new UltraToolbarsManager(this.components);
			this._ImportClasses_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			this._ImportClasses_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			this._ImportClasses_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			this._ImportClasses_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			this.Panel1 = new Panel();
			((ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
			base.SuspendLayout();
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 8.25f;
			this.UltraToolbarsManager1.Appearance = appearance1;
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.MdiMergeable = false;
			this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
			this.UltraToolbarsManager1.Office2007UICompatibility = false;
			this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this.UltraToolbarsManager1.ShowMenuShadows = DefaultableBoolean.True;
			this.UltraToolbarsManager1.Style = ToolbarStyle.Office2013;
			this.UltraToolbarsManager1.TextRenderingMode = TextRenderingMode.GDI;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			comboBoxTool1.InstanceProps.Width = 311;
			ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[]{comboBoxTool1, buttonTool1, buttonTool2});
			ultraToolbar1.Settings.BorderStyleDocked = UIElementBorderStyle.RaisedSoft;
			ultraToolbar1.Settings.FillEntireRow = DefaultableBoolean.True;
			ultraToolbar1.Settings.ToolSpacing = 6;
			ultraToolbar1.Text = "QBToolbar";
			this.UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[]{ultraToolbar1});
			comboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
			comboBoxTool2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			comboBoxTool2.ValueList = valueList1;
			buttonTool3.SharedPropsInternal.Caption = "Import";
			buttonTool3.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			appearance2.Image = Resources.Refresh_16x16;
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool4.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			popupMenuTool1.SharedPropsInternal.Caption = "ClassGrid";
			popupMenuTool1.Tools.AddRange(new ToolBase[]{buttonTool5});
			buttonTool6.SharedPropsInternal.Caption = "Change Use In e-manage State";
			this.UltraToolbarsManager1.Tools.AddRange(new ToolBase[]{comboBoxTool2, buttonTool3, buttonTool4, popupMenuTool1, buttonTool6});
			this.UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this.UltraToolbarsManager1.ToolValueChanged += new ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
			this._ImportClasses_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ImportClasses_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
			this._ImportClasses_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
			this._ImportClasses_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
			this._ImportClasses_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
			this._ImportClasses_Toolbars_Dock_Area_Top.Name = "_ImportClasses_Toolbars_Dock_Area_Top";
			this._ImportClasses_Toolbars_Dock_Area_Top.Size = new Size(475, 75);
			this._ImportClasses_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			this._ImportClasses_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ImportClasses_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
			this._ImportClasses_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
			this._ImportClasses_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
			this._ImportClasses_Toolbars_Dock_Area_Bottom.Location = new Point(0, 451);
			this._ImportClasses_Toolbars_Dock_Area_Bottom.Name = "_ImportClasses_Toolbars_Dock_Area_Bottom";
			this._ImportClasses_Toolbars_Dock_Area_Bottom.Size = new Size(475, 0);
			this._ImportClasses_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			this._ImportClasses_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ImportClasses_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
			this._ImportClasses_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
			this._ImportClasses_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
			this._ImportClasses_Toolbars_Dock_Area_Left.Location = new Point(0, 75);
			this._ImportClasses_Toolbars_Dock_Area_Left.Name = "_ImportClasses_Toolbars_Dock_Area_Left";
			this._ImportClasses_Toolbars_Dock_Area_Left.Size = new Size(0, 376);
			this._ImportClasses_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			this._ImportClasses_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ImportClasses_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
			this._ImportClasses_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
			this._ImportClasses_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
			this._ImportClasses_Toolbars_Dock_Area_Right.Location = new Point(475, 75);
			this._ImportClasses_Toolbars_Dock_Area_Right.Name = "_ImportClasses_Toolbars_Dock_Area_Right";
			this._ImportClasses_Toolbars_Dock_Area_Right.Size = new Size(0, 376);
			this._ImportClasses_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			this.Panel1.Dock = DockStyle.Fill;
			this.Panel1.Location = new Point(0, 75);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new Size(475, 376);
			this.Panel1.TabIndex = 203;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.Panel1);
			base.Controls.Add(this._ImportClasses_Toolbars_Dock_Area_Left);
			base.Controls.Add(this._ImportClasses_Toolbars_Dock_Area_Right);
			base.Controls.Add(this._ImportClasses_Toolbars_Dock_Area_Bottom);
			base.Controls.Add(this._ImportClasses_Toolbars_Dock_Area_Top);
			base.Name = "ImportTaxRef";
			base.Size = new Size(475, 451);
			((ISupportInitialize)this.UltraToolbarsManager1).EndInit();
			base.ResumeLayout(false);
		}

		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal Panel Panel1;
		internal UltraToolbarsDockArea _ImportClasses_Toolbars_Dock_Area_Left;
		internal UltraToolbarsDockArea _ImportClasses_Toolbars_Dock_Area_Right;
		internal UltraToolbarsDockArea _ImportClasses_Toolbars_Dock_Area_Bottom;
		internal UltraToolbarsDockArea _ImportClasses_Toolbars_Dock_Area_Top;

		public GridTemplate QBControl;

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._QBGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._QBGrid = value;
			}
		}
		private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;
	}
}
