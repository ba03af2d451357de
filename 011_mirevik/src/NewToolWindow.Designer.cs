namespace mirevik {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class NewToolWindow : System.Windows.Forms.Form {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to keep this window on top of other windows even when not active", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to use this window outside of the bounds of the main window", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to put this window back into the e-manage tabbed window structure", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewToolWindow));
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2.Click += new System.EventHandler(UltraButton2_Click);
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            UltraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(components);
            _NewToolWindow_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _NewToolWindow_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _NewToolWindow_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            UltraButton13.Click += new System.EventHandler(UltraButton13_Click);
            Timer1 = new System.Windows.Forms.Timer(components);
            Timer1.Tick += new System.EventHandler(Timer1_Tick);
            WindowPanel = new System.Windows.Forms.Panel();
            WindowPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(WindowPanel_ControlAdded);
            UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            ((System.ComponentModel.ISupportInitialize)UltraFormManager1).BeginInit();
            SuspendLayout();
            // 
            // UltraButton2
            // 
            UltraButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Appearance.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance.ImageBackground = My.Resources.Resources.alwaysTopTrans;
            Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            Appearance.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            UltraButton2.Appearance = Appearance;
            UltraButton2.AutoSize = true;
            UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            UltraButton2.ImageSize = new System.Drawing.Size(13, 13);
            UltraButton2.ImageTransparentColor = System.Drawing.Color.White;
            UltraButton2.Location = new System.Drawing.Point(582, 8);
            UltraButton2.Margin = new System.Windows.Forms.Padding(0);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.ShapeImage = My.Resources.Resources.alwaysTopTrans;
            UltraButton2.ShowFocusRect = false;
            UltraButton2.ShowOutline = false;
            UltraButton2.Size = new System.Drawing.Size(16, 16);
            UltraButton2.TabIndex = 4;
            UltraToolTipInfo1.ToolTipText = "Click here to keep this window on top of other windows even when not active";
            UltraToolTipManager1.SetUltraToolTip(UltraButton2, UltraToolTipInfo1);
            UltraButton2.UseAppStyling = false;
            UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton2.Visible = false;
            // 
            // UltraButton1
            // 
            UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Appearance2.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance2.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance2.ImageBackground = My.Resources.Resources.UndockWindowTrans;
            Appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            Appearance2.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            UltraButton1.Appearance = Appearance2;
            UltraButton1.AutoSize = true;
            UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            UltraButton1.ImageSize = new System.Drawing.Size(13, 13);
            UltraButton1.Location = new System.Drawing.Point(564, 9);
            UltraButton1.Margin = new System.Windows.Forms.Padding(0);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShapeImage = My.Resources.Resources.UndockWindowWhite;
            UltraButton1.ShowFocusRect = false;
            UltraButton1.ShowOutline = false;
            UltraButton1.Size = new System.Drawing.Size(16, 14);
            UltraButton1.TabIndex = 3;
            UltraToolTipInfo2.ToolTipText = "Click here to use this window outside of the bounds of the main window";
            UltraToolTipManager1.SetUltraToolTip(UltraButton1, UltraToolTipInfo2);
            UltraButton1.UseAppStyling = false;
            UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraFormManager1
            // 
            UltraFormManager1.Form = this;
            UltraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedCorners;
            UltraFormManager1.FormStyleSettings.Style = Infragistics.Win.UltraWinForm.UltraFormStyle.OfficeWhiteOnBlack;
            // 
            // _NewToolWindow_UltraFormManager_Dock_Area_Left
            // 
            _NewToolWindow_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _NewToolWindow_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.FormManager = UltraFormManager1;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 1;
            _NewToolWindow_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            _NewToolWindow_UltraFormManager_Dock_Area_Left.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Left";
            _NewToolWindow_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(1, 394);
            // 
            // _NewToolWindow_UltraFormManager_Dock_Area_Right
            // 
            _NewToolWindow_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _NewToolWindow_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.FormManager = UltraFormManager1;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 1;
            _NewToolWindow_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(689, 31);
            _NewToolWindow_UltraFormManager_Dock_Area_Right.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Right";
            _NewToolWindow_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(1, 394);
            // 
            // _NewToolWindow_UltraFormManager_Dock_Area_Top
            // 
            _NewToolWindow_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _NewToolWindow_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _NewToolWindow_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            _NewToolWindow_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _NewToolWindow_UltraFormManager_Dock_Area_Top.FormManager = UltraFormManager1;
            _NewToolWindow_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _NewToolWindow_UltraFormManager_Dock_Area_Top.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Top";
            _NewToolWindow_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(690, 31);
            // 
            // _NewToolWindow_UltraFormManager_Dock_Area_Bottom
            // 
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.FormManager = UltraFormManager1;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 1;
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 425);
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Bottom";
            _NewToolWindow_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(690, 1);
            // 
            // UltraButton13
            // 
            UltraButton13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Appearance3.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance3.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance3.ImageBackground = My.Resources.Resources.redockWindowTrans;
            Appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            Appearance3.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            UltraButton13.Appearance = Appearance3;
            UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            UltraButton13.ImageSize = new System.Drawing.Size(13, 13);
            UltraButton13.ImageTransparentColor = System.Drawing.Color.White;
            UltraButton13.Location = new System.Drawing.Point(556, 8);
            UltraButton13.Margin = new System.Windows.Forms.Padding(0);
            UltraButton13.Name = "UltraButton13";
            UltraButton13.ShapeImage = My.Resources.Resources.redockWindowWhite;
            UltraButton13.ShowFocusRect = false;
            UltraButton13.ShowOutline = false;
            UltraButton13.Size = new System.Drawing.Size(16, 16);
            UltraButton13.TabIndex = 40;
            UltraToolTipInfo3.ToolTipText = "Click here to put this window back into the e-manage tabbed window structure";
            UltraToolTipManager1.SetUltraToolTip(UltraButton13, UltraToolTipInfo3);
            UltraButton13.UseAppStyling = false;
            UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Timer1
            // 
            Timer1.Interval = 300;
            // 
            // WindowPanel
            // 
            WindowPanel.AutoScroll = true;
            WindowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            WindowPanel.Location = new System.Drawing.Point(1, 31);
            WindowPanel.Name = "WindowPanel";
            WindowPanel.Size = new System.Drawing.Size(688, 394);
            WindowPanel.TabIndex = 45;
            // 
            // UltraToolTipManager1
            // 
            UltraToolTipManager1.ContainingControl = this;
            // 
            // NewToolWindow
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(690, 426);
            Controls.Add(UltraButton1);
            Controls.Add(WindowPanel);
            Controls.Add(UltraButton13);
            Controls.Add(UltraButton2);
            Controls.Add(_NewToolWindow_UltraFormManager_Dock_Area_Left);
            Controls.Add(_NewToolWindow_UltraFormManager_Dock_Area_Right);
            Controls.Add(_NewToolWindow_UltraFormManager_Dock_Area_Top);
            Controls.Add(_NewToolWindow_UltraFormManager_Dock_Area_Bottom);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "NewToolWindow";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "e-manage Tool Window";
            ((System.ComponentModel.ISupportInitialize)UltraFormManager1).EndInit();
            Move += new System.EventHandler(ctlInstallItem_Move);
            Resize += new System.EventHandler(ctlInstallItem_Resize);
            Shown += new System.EventHandler(NewToolWindow_Shown);
            ResumeLayout(false);
            PerformLayout();
        }

        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        private void UltraButton2_Click(object sender, System.EventArgs e) {
            if (TopMost) {
                TopMost = false;
            }
            else {
                TopMost = true;
            }
        }

        public void ctlInstallItem_Move(object sender, System.EventArgs e) {
            if (rtb != null) {
                rtb.ShowRadialMenu();
            }
        }

        public void ctlInstallItem_Resize(object sender, System.EventArgs e) {
            if (rtb != null) {
                rtb.ShowRadialMenu();
            }
        }
        internal Infragistics.Win.UltraWinForm.UltraFormManager UltraFormManager1;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Left;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Right;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Top;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Bottom;
        private void UltraButton13_Click(object sender, System.EventArgs e) {
            if (TopMost)
                TopMost = false;
            Owner = Functions.ShowExplorer;
            if (hasMDIParent) {
                MdiParent = Functions.ShowExplorer;
                UltraButton13.Visible = false;
                UltraButton1.Visible = true;
                UltraButton2.Visible = false;
            }
            else {
                UltraButton2.Visible = false;
                UltraButton13.Visible = false;
                UltraButton1.Visible = true;
            }
        }

        private void UltraButton1_Click(object sender, System.EventArgs e) {
            if (MdiParent != null) {
                MdiParent = null;
                UltraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedCorners;
                hasMDIParent = true;
                UltraButton1.Visible = true;
                UltraButton2.Visible = false;
            }
            else {
                UltraButton2.Visible = true;
            }
            Owner = null;
            UltraButton1.Visible = false;
            UltraButton13.Visible = true;
        }

        internal Infragistics.Win.Misc.UltraButton UltraButton13;

        public NewToolWindow() {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call
            subs.FormBackgroundChangerRemade(this);
        }

        private void NewToolWindow_Shown(object sender, System.EventArgs e) {
            if (MdiParent == null && Owner == null) {
                UltraButton13.Visible = true;
                UltraButton13.Top = 11;
            }
            else {
                UltraButton13.Visible = false;
                UltraButton13.Top = 11;
            }
            UltraButton13.BringToFront();
            Timer1.Start();
        }
        internal System.Windows.Forms.Timer Timer1;

        private void Timer1_Tick(object sender, System.EventArgs e) {
            Timer1.Stop();
            BringToFront();
        }

        private void WindowPanel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {
            subs.ReccursiveColorChangeRemade(this);
            UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
        }
        internal System.Windows.Forms.Panel WindowPanel;

        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;

        public ctlRTBRadial rtb;
        bool hasMDIParent;
        public bool isReposWindow;
    }
}
