using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    [DesignerGenerated()]
    public partial class ImportCurrencies : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var Appearance1 = new Infragistics.Win.Appearance();
            var QBToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
            var CBCorporateDivision = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var btnRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var btnSendReceivables1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
            var ValueList1 = new Infragistics.Win.ValueList(0);
            var btnSendReceivables = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
            var btnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            var Appearance2 = new Infragistics.Win.Appearance();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ImportCurrencies_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ImportCurrencies_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ImportCurrencies_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 75);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(475, 376);
            this.Panel1.TabIndex = 209;
            // 
            // UltraToolbarsManager1
            // 
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 8.25f;
            this.UltraToolbarsManager1.Appearance = Appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            QBToolbar.DockedColumn = 0;
            QBToolbar.DockedRow = 0;
            CBCorporateDivision.InstanceProps.Width = 311;
            QBToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { CBCorporateDivision, btnRefresh1, btnSendReceivables1 });
            QBToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
            QBToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            QBToolbar.Settings.ToolSpacing = 6;
            QBToolbar.Text = "QBToolbar";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { QBToolbar });
            ComboBoxTool1.SharedProps.Caption = "Corporate Division";
            ComboBoxTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ComboBoxTool1.ValueList = ValueList1;
            btnSendReceivables.SharedProps.Caption = "Import";
            btnSendReceivables.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Appearance2.Image = My.Resources.Resources.Refresh_16x16;
            btnRefresh.SharedProps.AppearancesSmall.Appearance = Appearance2;
            btnRefresh.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ComboBoxTool1, btnSendReceivables, btnRefresh });
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            // 
            // _ImportCurrencies_Toolbars_Dock_Area_Left
            // 
            this._ImportCurrencies_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ImportCurrencies_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
            this._ImportCurrencies_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ImportCurrencies_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ImportCurrencies_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 75);
            this._ImportCurrencies_Toolbars_Dock_Area_Left.Name = "_ImportCurrencies_Toolbars_Dock_Area_Left";
            this._ImportCurrencies_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 376);
            this._ImportCurrencies_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ImportCurrencies_Toolbars_Dock_Area_Right
            // 
            this._ImportCurrencies_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ImportCurrencies_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
            this._ImportCurrencies_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ImportCurrencies_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ImportCurrencies_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(475, 75);
            this._ImportCurrencies_Toolbars_Dock_Area_Right.Name = "_ImportCurrencies_Toolbars_Dock_Area_Right";
            this._ImportCurrencies_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 376);
            this._ImportCurrencies_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ImportCurrencies_Toolbars_Dock_Area_Top
            // 
            this._ImportCurrencies_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ImportCurrencies_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
            this._ImportCurrencies_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ImportCurrencies_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ImportCurrencies_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ImportCurrencies_Toolbars_Dock_Area_Top.Name = "_ImportCurrencies_Toolbars_Dock_Area_Top";
            this._ImportCurrencies_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(475, 75);
            this._ImportCurrencies_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ImportCurrencies_Toolbars_Dock_Area_Bottom
            // 
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 451);
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom.Name = "_ImportCurrencies_Toolbars_Dock_Area_Bottom";
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(475, 0);
            this._ImportCurrencies_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // ImportCurrencies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this._ImportCurrencies_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ImportCurrencies_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ImportCurrencies_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ImportCurrencies_Toolbars_Dock_Area_Top);
            this.Name = "ImportCurrencies";
            this.Size = new System.Drawing.Size(475, 451);
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual Panel Panel1 { get; set; }
        internal virtual UltraToolbarsManager UltraToolbarsManager1 { get; set; }
        internal virtual UltraToolbarsDockArea _ImportCurrencies_Toolbars_Dock_Area_Left { get; set; }

        internal virtual UltraToolbarsDockArea _ImportCurrencies_Toolbars_Dock_Area_Right { get; set; }

        internal virtual UltraToolbarsDockArea _ImportCurrencies_Toolbars_Dock_Area_Bottom { get; set; }

        internal virtual UltraToolbarsDockArea _ImportCurrencies_Toolbars_Dock_Area_Top { get; set; }

        public GridTemplate QBControl;

        private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _QBGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _QBGrid = value;
            }
        }
    }
}
