using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;


namespace evneNix
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class NewToolWindow : Form
    {
        private IContainer components;

        public NewToolWindow()
        {
            InitializeComponent();
        }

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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var appearance1 = new Infragistics.Win.Appearance();
            var tool1 = new UltraToolTipInfo("Click here to use this window outside of the bounds of the main window", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var appearance2 = new Infragistics.Win.Appearance();
            var tool2 = new UltraToolTipInfo("Click here to put this window back into the e-manage tabbed window structure", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var appearance3 = new Infragistics.Win.Appearance();
            var tool3 = new UltraToolTipInfo("Click here to keep this window on top of other windows even when not active", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(NewToolWindow));
            WindowPanel = new System.Windows.Forms.Panel();
            UltraFormManager1 = new UltraFormManager(components);
            _NewToolWindow_UltraFormManager_Dock_Area_Top = new UltraFormDockArea();
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom = new UltraFormDockArea();
            _NewToolWindow_UltraFormManager_Dock_Area_Left = new UltraFormDockArea();
            _NewToolWindow_UltraFormManager_Dock_Area_Right = new UltraFormDockArea();
            Timer1 = new Timer(components);
            UltraToolTipManager1 = new UltraToolTipManager(components);
            UltraButton1 = new UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            UltraButton13 = new UltraButton();
            UltraButton13.Click += new System.EventHandler(UltraButton13_Click);
            UltraButton2 = new UltraButton();
            UltraButton2.Click += new System.EventHandler(UltraButton2_Click);
            ((System.ComponentModel.ISupportInitialize)UltraFormManager1).BeginInit();
            SuspendLayout();
            // 
            // WindowPanel
            // 
            WindowPanel.AutoScroll = true;
            WindowPanel.Dock = DockStyle.Fill;
            WindowPanel.Location = new Point(1, 31);
            WindowPanel.Name = "WindowPanel";
            WindowPanel.Size = new Size(730, 424);
            WindowPanel.TabIndex = 53;
            // 
            // UltraFormManager1
            // 
            UltraFormManager1.Form = this;
            UltraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedSizable;
            UltraFormManager1.FormStyleSettings.Style = UltraFormStyle.Window;
            // 
            // _NewToolWindow_UltraFormManager_Dock_Area_Top
            // 
            _NewToolWindow_UltraFormManager_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _NewToolWindow_UltraFormManager_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
            _NewToolWindow_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            _NewToolWindow_UltraFormManager_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _NewToolWindow_UltraFormManager_Dock_Area_Top.FormManager = UltraFormManager1;
            _NewToolWindow_UltraFormManager_Dock_Area_Top.Location = new Point(0, 0);
            _NewToolWindow_UltraFormManager_Dock_Area_Top.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Top";
            _NewToolWindow_UltraFormManager_Dock_Area_Top.Size = new Size(732, 31);
            // 
            // _NewToolWindow_UltraFormManager_Dock_Area_Bottom
            // 
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.FormManager = UltraFormManager1;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 1;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.Location = new Point(0, 455);
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Bottom";
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.Size = new Size(732, 1);
            // 
            // _NewToolWindow_UltraFormManager_Dock_Area_Left
            // 
            _NewToolWindow_UltraFormManager_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
            _NewToolWindow_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.FormManager = UltraFormManager1;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 1;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.Location = new Point(0, 31);
            _NewToolWindow_UltraFormManager_Dock_Area_Left.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Left";
            _NewToolWindow_UltraFormManager_Dock_Area_Left.Size = new Size(1, 424);
            // 
            // _NewToolWindow_UltraFormManager_Dock_Area_Right
            // 
            _NewToolWindow_UltraFormManager_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
            _NewToolWindow_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.FormManager = UltraFormManager1;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 1;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.Location = new Point(731, 31);
            _NewToolWindow_UltraFormManager_Dock_Area_Right.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Right";
            _NewToolWindow_UltraFormManager_Dock_Area_Right.Size = new Size(1, 424);
            // 
            // Timer1
            // 
            Timer1.Interval = 300;
            // 
            // UltraToolTipManager1
            // 
            UltraToolTipManager1.ContainingControl = this;
            // 
            // UltraButton1
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.ImageBackground = My.Resources.Resources.UndockWindowTrans;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton1.Appearance = appearance1;
            UltraButton1.AutoSize = true;
            UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            UltraButton1.ImageSize = new Size(13, 13);
            UltraButton1.ImageTransparentColor = Color.White;
            UltraButton1.Location = new Point(596, 9);
            UltraButton1.Margin = new Padding(0);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShapeImage = My.Resources.Resources.UndockWindowWhite;
            UltraButton1.ShowFocusRect = false;
            UltraButton1.ShowOutline = false;
            UltraButton1.Size = new Size(16, 14);
            UltraButton1.TabIndex = 58;
            tool1.ToolTipText = "Click here to use this window outside of the bounds of the main window";
            UltraToolTipManager1.SetUltraToolTip(UltraButton1, tool1);
            UltraButton1.UseAppStyling = false;
            UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton1.Visible = false;
            // 
            // UltraButton13
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.ImageBackground = My.Resources.Resources.redockWindowTrans;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton13.Appearance = appearance2;
            UltraButton13.AutoSize = true;
            UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            UltraButton13.ImageSize = new Size(13, 13);
            UltraButton13.ImageTransparentColor = Color.White;
            UltraButton13.Location = new Point(597, 7);
            UltraButton13.Margin = new Padding(0);
            UltraButton13.Name = "UltraButton13";
            UltraButton13.ShapeImage = My.Resources.Resources.redockWindowWhite;
            UltraButton13.ShowFocusRect = false;
            UltraButton13.ShowOutline = false;
            UltraButton13.Size = new Size(16, 16);
            UltraButton13.TabIndex = 60;
            tool2.ToolTipText = "Click here to put this window back into the e-manage tabbed window structure";
            UltraToolTipManager1.SetUltraToolTip(UltraButton13, tool2);
            UltraButton13.UseAppStyling = false;
            UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton13.Visible = false;
            // 
            // UltraButton2
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.ImageBackground = My.Resources.Resources.alwaysTopTrans;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton2.Appearance = appearance3;
            UltraButton2.AutoSize = true;
            UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            UltraButton2.ImageSize = new Size(13, 13);
            UltraButton2.ImageTransparentColor = Color.White;
            UltraButton2.Location = new Point(619, 8);
            UltraButton2.Margin = new Padding(0);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.ShapeImage = My.Resources.Resources.alwaysTopWhite;
            UltraButton2.ShowFocusRect = false;
            UltraButton2.ShowOutline = false;
            UltraButton2.Size = new Size(16, 16);
            UltraButton2.TabIndex = 59;
            tool3.ToolTipText = "Click here to keep this window on top of other windows even when not active";
            UltraToolTipManager1.SetUltraToolTip(UltraButton2, tool3);
            UltraButton2.UseAppStyling = false;
            UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton2.Visible = false;
            // 
            // NewToolWindow
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(732, 456);
            Controls.Add(UltraButton1);
            Controls.Add(UltraButton13);
            Controls.Add(UltraButton2);
            Controls.Add(WindowPanel);
            Controls.Add(_NewToolWindow_UltraFormManager_Dock_Area_Left);
            Controls.Add(_NewToolWindow_UltraFormManager_Dock_Area_Right);
            Controls.Add(_NewToolWindow_UltraFormManager_Dock_Area_Top);
            Controls.Add(_NewToolWindow_UltraFormManager_Dock_Area_Bottom);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "NewToolWindow";
            Text = "e-manage Tool Window";
            ((System.ComponentModel.ISupportInitialize)UltraFormManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
        internal System.Windows.Forms.Panel WindowPanel;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Left;
        internal Infragistics.Win.UltraWinForm.UltraFormManager UltraFormManager1;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Right;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Top;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Bottom;
        internal System.Windows.Forms.Timer Timer1;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton UltraButton13;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
    }
}
