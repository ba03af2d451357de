using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace lorleVo
{
    [DesignerGenerated()]
    public partial class ImportNonWageItems : UserControl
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
            Infragistics.Win.Appearance oAppearance = new Infragistics.Win.Appearance();
            UltraToolbar oUltraToolbar;
            ComboBoxTool oComboBoxTool;
            ButtonTool oButtonTool;
            ComboBoxTool oComboBoxTool1;
            ValueList oValueList;
            ButtonTool oButtonTool1;
            ButtonTool oButtonTool2;
            Infragistics.Win.Appearance oAppearance1;
            PopupMenuTool oPopupMenuTool;
            ButtonTool oButtonTool3;
            ButtonTool oButtonTool4;
            UltraToolbarsManager1 = new UltraToolbarsManager(components);
            ImportNonWageItems_Fill_Panel = new Panel();
            _ImportNonWageItems_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            _ImportNonWageItems_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ImportNonWageItems_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            ((ISupportInitialize)UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            oAppearance.FontData.Name = "Tahoma";
            oAppearance.FontData.SizeInPoints = 8.25f;
            UltraToolbarsManager1.Appearance = oAppearance;
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.MenuAnimationStyle = MenuAnimationStyle.SlideAndFade;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = DefaultableBoolean.True;
            UltraToolbarsManager1.Style = ToolbarStyle.WindowsXP;
            oUltraToolbar = new UltraToolbar("QBToolbar");
            oComboBoxTool = new ComboBoxTool("Corporate Division");
            oButtonTool = new ButtonTool("btnRefresh");
            oButtonTool1 = new ButtonTool("Send To QuickBooks");
            oUltraToolbar.DockedColumn = 0;
            oUltraToolbar.DockedRow = 0;
            oComboBoxTool.InstanceProps.Width = 311;
            oUltraToolbar.NonInheritedTools.AddRange(new ToolBase[] { oComboBoxTool, oButtonTool, oButtonTool1 });
            oUltraToolbar.Settings.BorderStyleDocked = UIElementBorderStyle.Dotted3;
            oUltraToolbar.Settings.FillEntireRow = DefaultableBoolean.True;
            oUltraToolbar.Settings.ToolSpacing = 6;
            oUltraToolbar.Text = "QBToolbar";
            UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { oUltraToolbar });
            oComboBoxTool1 = new ComboBoxTool("Corporate Division");
            oValueList = new ValueList(0);
            oComboBoxTool1.SharedPropsInternal.Caption = "Corporate Division";
            oComboBoxTool1.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            oComboBoxTool1.ValueList = oValueList;
            oButtonTool2 = new ButtonTool("Send To QuickBooks");
            oButtonTool2.SharedPropsInternal.Caption = "Import";
            oButtonTool2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
            oButtonTool3 = new ButtonTool("btnRefresh");
            oAppearance1 = new Infragistics.Win.Appearance();
            oAppearance1.Image = My.Resources.Resources.Refresh_16x16;
            oButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = oAppearance1;
            oButtonTool3.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            oPopupMenuTool = new PopupMenuTool("ClassGrid");
            oPopupMenuTool.SharedPropsInternal.Caption = "ClassGrid";
            oPopupMenuTool.Tools.AddRange(new ToolBase[] { new ButtonTool("btnUseIn") });
            oButtonTool4 = new ButtonTool("btnUseIn");
            oButtonTool4.SharedPropsInternal.Caption = "Change Use In e-manage State";
            UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { oComboBoxTool1, oButtonTool2, oButtonTool3, oPopupMenuTool, oButtonTool4 });
            UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged += new ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            // 
            // ImportNonWageItems_Fill_Panel
            // 
            ImportNonWageItems_Fill_Panel.Cursor = Cursors.Default;
            ImportNonWageItems_Fill_Panel.Dock = DockStyle.Fill;
            ImportNonWageItems_Fill_Panel.Location = new Point( 0, 28 );
            ImportNonWageItems_Fill_Panel.Name = "ImportNonWageItems_Fill_Panel";
            ImportNonWageItems_Fill_Panel.Size = new Size( 475, 423 );
            ImportNonWageItems_Fill_Panel.TabIndex = 0;
            // 
            // _ImportNonWageItems_Toolbars_Dock_Area_Left
            // 
            _ImportNonWageItems_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ImportNonWageItems_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
            _ImportNonWageItems_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _ImportNonWageItems_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _ImportNonWageItems_Toolbars_Dock_Area_Left.Location = new Point( 0, 28 );
            _ImportNonWageItems_Toolbars_Dock_Area_Left.Name = "_ImportNonWageItems_Toolbars_Dock_Area_Left";
            _ImportNonWageItems_Toolbars_Dock_Area_Left.Size = new Size( 0, 423 );
            _ImportNonWageItems_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ImportNonWageItems_Toolbars_Dock_Area_Right
            // 
            _ImportNonWageItems_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ImportNonWageItems_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
            _ImportNonWageItems_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _ImportNonWageItems_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _ImportNonWageItems_Toolbars_Dock_Area_Right.Location = new Point( 475, 28 );
            _ImportNonWageItems_Toolbars_Dock_Area_Right.Name = "_ImportNonWageItems_Toolbars_Dock_Area_Right";
            _ImportNonWageItems_Toolbars_Dock_Area_Right.Size = new Size( 0, 423 );
            _ImportNonWageItems_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ImportNonWageItems_Toolbars_Dock_Area_Top
            // 
            _ImportNonWageItems_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ImportNonWageItems_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
            _ImportNonWageItems_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _ImportNonWageItems_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _ImportNonWageItems_Toolbars_Dock_Area_Top.Location = new Point( 0, 0 );
            _ImportNonWageItems_Toolbars_Dock_Area_Top.Name = "_ImportNonWageItems_Toolbars_Dock_Area_Top";
            _ImportNonWageItems_Toolbars_Dock_Area_Top.Size = new Size( 475, 28 );
            _ImportNonWageItems_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ImportNonWageItems_Toolbars_Dock_Area_Bottom
            // 
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom.Location = new Point( 0, 451 );
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom.Name = "_ImportNonWageItems_Toolbars_Dock_Area_Bottom";
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom.Size = new Size( 475, 0 );
            _ImportNonWageItems_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // ImportNonWageItems
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(ImportNonWageItems_Fill_Panel);
            Controls.Add(_ImportNonWageItems_Toolbars_Dock_Area_Left);
            Controls.Add(_ImportNonWageItems_Toolbars_Dock_Area_Right);
            Controls.Add(_ImportNonWageItems_Toolbars_Dock_Area_Bottom);
            Controls.Add(_ImportNonWageItems_Toolbars_Dock_Area_Top);
            Font = new Font("Tahoma", 8.25f);
            Name = "ImportNonWageItems";
            Size = new Size( 475, 451 );
            ((ISupportInitialize)UltraToolbarsManager1).EndInit();
            ResumeLayout(false);

        }

        internal UltraToolbarsManager UltraToolbarsManager1;
        internal System.Windows.Forms.Panel ImportNonWageItems_Fill_Panel;
        internal UltraToolbarsDockArea _ImportNonWageItems_Toolbars_Dock_Area_Left;
        internal UltraToolbarsDockArea _ImportNonWageItems_Toolbars_Dock_Area_Right;
        internal UltraToolbarsDockArea _ImportNonWageItems_Toolbars_Dock_Area_Top;
        internal UltraToolbarsDockArea _ImportNonWageItems_Toolbars_Dock_Area_Bottom;
        public GridTemplate QBControl;
        private UltraGrid _QBGrid;

        internal virtual UltraGrid QBGrid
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
