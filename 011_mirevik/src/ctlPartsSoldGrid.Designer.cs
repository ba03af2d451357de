namespace mirevik
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated()]
    public partial class ctlPartsSoldGrid : UserControl
    {
        public ctlPartsSoldGrid(mirevik.GridTemplate gTemp)
        {
            this.InitializeComponent();
            this.gridTemp = gTemp;
            this.pnlResults.Controls.Add(gTemp);

            this.x = new ctlSaveQueries((mirevik.GridTemplate)this.pnlResults.Controls[0], "Parts Sold V7");
            ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = this.x;
        }

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal System.Windows.Forms.Panel pnlResults;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlPartsSoldGrid_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlPartsSoldGrid_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlPartsSoldGrid_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom;
        //NOTE: The following procedure is required by the Infragistics Windows Form Designer
        //It can be modified using the Infragistics Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar SaveAndPrint = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintItems = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintItems1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.pnlResults = new System.Windows.Forms.Panel();
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            SaveAndPrint.DockedColumn = 0;
            SaveAndPrint.DockedRow = 0;
            SaveAndPrint.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSaveQuery,
            btnPrintItems});
            SaveAndPrint.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Etched;
            SaveAndPrint.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            SaveAndPrint.Settings.ToolSpacing = 12;
            SaveAndPrint.Text = "SaveAndPrint";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            SaveAndPrint});
            popSaveQuery1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popSaveQuery1.SharedPropsInternal.Caption = "Save / Load Query";
            popSaveQuery1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnPrintItems1.SharedPropsInternal.Caption = "Print Selected Items";
            btnPrintItems1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnPrintItems1.SharedPropsInternal.Visible = false;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSaveQuery1,
            btnPrintItems1});
            // 
            // pnlResults
            // 
            this.pnlResults.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 32);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(777, 412);
            this.pnlResults.TabIndex = 0;
            // 
            // _ctlPartsSoldGrid_Toolbars_Dock_Area_Left
            // 
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left.Name = "_ctlPartsSoldGrid_Toolbars_Dock_Area_Left";
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 412);
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ctlPartsSoldGrid_Toolbars_Dock_Area_Right
            // 
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(777, 32);
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right.Name = "_ctlPartsSoldGrid_Toolbars_Dock_Area_Right";
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 412);
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ctlPartsSoldGrid_Toolbars_Dock_Area_Top
            // 
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top.Name = "_ctlPartsSoldGrid_Toolbars_Dock_Area_Top";
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(777, 32);
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom
            // 
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 444);
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom.Name = "_ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom";
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(777, 0);
            this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // ctlPartsSoldGrid
            // 
            this.AccessibleDescription = "Parts Sold Search Results";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlResults);
            this.Controls.Add(this._ctlPartsSoldGrid_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctlPartsSoldGrid_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctlPartsSoldGrid_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctlPartsSoldGrid_Toolbars_Dock_Area_Bottom);
            this.Name = "ctlPartsSoldGrid";
            this.Size = new System.Drawing.Size(777, 444);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
