using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinToolTip;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmGenericMDI : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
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
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var _Appearance8 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenericMDI));
            var _UltraToolTipInfo4 = new UltraToolTipInfo("Click here to use this window outside of the bounds of the main window", ToolTipImage.Default, null, DefaultableBoolean.Default);
            var _Appearance7 = new Infragistics.Win.Appearance();
            var _UltraToolTipInfo5 = new UltraToolTipInfo("Click here to keep this window on top of other windows even when not active", ToolTipImage.Default, null, DefaultableBoolean.Default);
            var _Appearance10 = new Infragistics.Win.Appearance();
            var _UltraToolTipInfo6 = new UltraToolTipInfo("Click here to put this window back into the e-manage tabbed window structure", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Panel1 = new Panel();
            Panel1.ControlAdded += new ControlEventHandler(Panel1_ControlAdded);
            UltraFormManager1 = new UltraFormManager(components);
            _frmGenericMDI_UltraFormManager_Dock_Area_Left = new UltraFormDockArea();
            _frmGenericMDI_UltraFormManager_Dock_Area_Right = new UltraFormDockArea();
            _frmGenericMDI_UltraFormManager_Dock_Area_Top = new UltraFormDockArea();
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom = new UltraFormDockArea();
            UltraToolTipManager1 = new UltraToolTipManager(components);
            btnBreakout = new Infragistics.Win.Misc.UltraButton();
            btnBreakout.Click += new EventHandler(UltraButton1_Click);
            btntopmost = new Infragistics.Win.Misc.UltraButton();
            btntopmost.Click += new EventHandler(UltraButton2_Click);
            btnBackToemanage = new Infragistics.Win.Misc.UltraButton();
            btnBackToemanage.Click += new EventHandler(UltraButton13_Click);
            ((ISupportInitialize)UltraFormManager1).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(1, 58);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(661, 398);
            Panel1.TabIndex = 0;
            // 
            // UltraFormManager1
            // 
            UltraFormManager1.Form = this;
            UltraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
            UltraFormManager1.FormStyleSettings.Style = UltraFormStyle.OfficeCompatible;
            // 
            // _frmGenericMDI_UltraFormManager_Dock_Area_Left
            // 
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.FormManager = UltraFormManager1;
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 1;
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.Location = new Point(0, 58);
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.Name = "_frmGenericMDI_UltraFormManager_Dock_Area_Left";
            _frmGenericMDI_UltraFormManager_Dock_Area_Left.Size = new Size(1, 398);
            // 
            // _frmGenericMDI_UltraFormManager_Dock_Area_Right
            // 
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.FormManager = UltraFormManager1;
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 1;
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.Location = new Point(662, 58);
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.Name = "_frmGenericMDI_UltraFormManager_Dock_Area_Right";
            _frmGenericMDI_UltraFormManager_Dock_Area_Right.Size = new Size(1, 398);
            // 
            // _frmGenericMDI_UltraFormManager_Dock_Area_Top
            // 
            _frmGenericMDI_UltraFormManager_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _frmGenericMDI_UltraFormManager_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
            _frmGenericMDI_UltraFormManager_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _frmGenericMDI_UltraFormManager_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _frmGenericMDI_UltraFormManager_Dock_Area_Top.FormManager = UltraFormManager1;
            _frmGenericMDI_UltraFormManager_Dock_Area_Top.Location = new Point(0, 0);
            _frmGenericMDI_UltraFormManager_Dock_Area_Top.Name = "_frmGenericMDI_UltraFormManager_Dock_Area_Top";
            _frmGenericMDI_UltraFormManager_Dock_Area_Top.Size = new Size(663, 58);
            // 
            // _frmGenericMDI_UltraFormManager_Dock_Area_Bottom
            // 
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.FormManager = UltraFormManager1;
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 1;
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.Location = new Point(0, 456);
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.Name = "_frmGenericMDI_UltraFormManager_Dock_Area_Bottom";
            _frmGenericMDI_UltraFormManager_Dock_Area_Bottom.Size = new Size(663, 1);
            // 
            // UltraToolTipManager1
            // 
            UltraToolTipManager1.AutoPopDelay = 9000;
            UltraToolTipManager1.ContainingControl = this;
            // 
            // btnBreakout
            // 
            btnBreakout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _Appearance8.BackColorAlpha = Alpha.Transparent;
            _Appearance8.BorderAlpha = Alpha.Transparent;
            _Appearance8.ImageBackground = My.Resources.Resources.UndockWindowTrans;
            _Appearance8.ImageHAlign = HAlign.Center;
            _Appearance8.ImageVAlign = VAlign.Middle;
            btnBreakout.Appearance = _Appearance8;
            btnBreakout.AutoSize = true;
            btnBreakout.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            btnBreakout.ImageSize = new Size(13, 13);
            btnBreakout.Location = new Point(527, 9);
            btnBreakout.Margin = new Padding(0);
            btnBreakout.Name = "btnBreakout";
            btnBreakout.ShapeImage = My.Resources.Resources.UndockWindowWhite;
            btnBreakout.ShowFocusRect = false;
            btnBreakout.ShowOutline = false;
            btnBreakout.Size = new Size(16, 14);
            btnBreakout.TabIndex = 50;
            _UltraToolTipInfo4.ToolTipText = "Click here to use this window outside of the bounds of the main window";
            UltraToolTipManager1.SetUltraToolTip(btnBreakout, _UltraToolTipInfo4);
            btnBreakout.UseAppStyling = false;
            btnBreakout.UseHotTracking = DefaultableBoolean.False;
            btnBreakout.UseOsThemes = DefaultableBoolean.False;
            // 
            // btntopmost
            // 
            btntopmost.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _Appearance7.BackColorAlpha = Alpha.Transparent;
            _Appearance7.BorderAlpha = Alpha.Transparent;
            _Appearance7.ImageBackground = My.Resources.Resources.alwaysTopTrans;
            _Appearance7.ImageHAlign = HAlign.Center;
            _Appearance7.ImageVAlign = VAlign.Middle;
            btntopmost.Appearance = _Appearance7;
            btntopmost.AutoSize = true;
            btntopmost.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            btntopmost.ImageSize = new Size(13, 13);
            btntopmost.ImageTransparentColor = Color.White;
            btntopmost.Location = new Point(547, 8);
            btntopmost.Margin = new Padding(0);
            btntopmost.Name = "btntopmost";
            btntopmost.ShapeImage = My.Resources.Resources.alwaysTopWhite;
            btntopmost.ShowFocusRect = false;
            btntopmost.ShowOutline = false;
            btntopmost.Size = new Size(16, 16);
            btntopmost.TabIndex = 51;
            _UltraToolTipInfo5.ToolTipText = "Click here to keep this window on top of other windows even when not active";
            UltraToolTipManager1.SetUltraToolTip(btntopmost, _UltraToolTipInfo5);
            btntopmost.UseAppStyling = false;
            btntopmost.UseHotTracking = DefaultableBoolean.False;
            btntopmost.UseOsThemes = DefaultableBoolean.False;
            btntopmost.Visible = false;
            // 
            // btnBackToemanage
            // 
            btnBackToemanage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _Appearance10.BackColorAlpha = Alpha.Transparent;
            _Appearance10.BorderAlpha = Alpha.Transparent;
            _Appearance10.ImageBackground = My.Resources.Resources.redockWindowTrans;
            _Appearance10.ImageHAlign = HAlign.Center;
            _Appearance10.ImageVAlign = VAlign.Middle;
            btnBackToemanage.Appearance = _Appearance10;
            btnBackToemanage.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            btnBackToemanage.ImageSize = new Size(13, 11);
            btnBackToemanage.ImageTransparentColor = Color.White;
            btnBackToemanage.Location = new Point(527, 9);
            btnBackToemanage.Margin = new Padding(0);
            btnBackToemanage.Name = "btnBackToemanage";
            btnBackToemanage.ShapeImage = My.Resources.Resources.redockWindowWhite;
            btnBackToemanage.ShowFocusRect = false;
            btnBackToemanage.ShowOutline = false;
            btnBackToemanage.Size = new Size(16, 14);
            btnBackToemanage.TabIndex = 52;
            _UltraToolTipInfo6.ToolTipText = "Click here to put this window back into the e-manage tabbed window structure";
            UltraToolTipManager1.SetUltraToolTip(btnBackToemanage, _UltraToolTipInfo6);
            btnBackToemanage.UseAppStyling = false;
            btnBackToemanage.UseHotTracking = DefaultableBoolean.False;
            btnBackToemanage.UseOsThemes = DefaultableBoolean.False;
            btnBackToemanage.Visible = false;
            // 
            // frmGenericMDI
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(663, 457);
            Controls.Add(btnBreakout);
            Controls.Add(btnBackToemanage);
            Controls.Add(btntopmost);
            Controls.Add(Panel1);
            Controls.Add(_frmGenericMDI_UltraFormManager_Dock_Area_Left);
            Controls.Add(_frmGenericMDI_UltraFormManager_Dock_Area_Right);
            Controls.Add(_frmGenericMDI_UltraFormManager_Dock_Area_Top);
            Controls.Add(_frmGenericMDI_UltraFormManager_Dock_Area_Bottom);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmGenericMDI";
            ((ISupportInitialize)UltraFormManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal Panel Panel1;
        internal UltraFormManager UltraFormManager1;
        internal UltraFormDockArea _frmGenericMDI_UltraFormManager_Dock_Area_Left;
        internal UltraFormDockArea _frmGenericMDI_UltraFormManager_Dock_Area_Right;
        internal UltraFormDockArea _frmGenericMDI_UltraFormManager_Dock_Area_Top;
        internal UltraFormDockArea _frmGenericMDI_UltraFormManager_Dock_Area_Bottom;
        internal UltraToolTipManager UltraToolTipManager1;
        internal UltraButton btnBreakout;
        internal UltraButton btntopmost;
        internal UltraButton btnBackToemanage;
    }
}
