namespace lorleVo
{
    public partial class NewToolWindow
    {
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        internal Infragistics.Win.Misc.UltraButton UltraButton4;
        internal Infragistics.Win.Misc.UltraButton UltraButton5;
        internal Infragistics.Win.Misc.UltraPanel NewToolWindow_Fill_Panel;
        internal Infragistics.Win.UltraWinForm.UltraFormManager UltraFormManager1;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Left;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Right;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Top;
        internal Infragistics.Win.UltraWinForm.UltraFormDockArea _NewToolWindow_UltraFormManager_Dock_Area_Bottom;
        internal Infragistics.Win.Misc.UltraButton UltraButton13;

        [System.Diagnostics.DebuggerNonUserCode()]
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewToolWindow));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.NewToolWindow_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.UltraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._NewToolWindow_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._NewToolWindow_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._NewToolWindow_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            this.NewToolWindow_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraFormManager1)).BeginInit();
            this.SuspendLayout();
            //
            // UltraButton2
            //
            this.UltraButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance1.Image = resources.GetObject("Appearance1.Image");
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton2.Appearance = appearance1;
            this.UltraButton2.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)22;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UltraButton2.HotTrackAppearance = appearance2;
            this.UltraButton2.ImageSize = new System.Drawing.Size(13, 12);
            this.UltraButton2.Location = new System.Drawing.Point(589, 30);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.Size = new System.Drawing.Size(17, 17);
            this.UltraButton2.TabIndex = 4;
            this.UltraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton2.Visible = false;
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            //
            // UltraButton1
            //
            this.UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.Image = My.Resources.Resources.plus1;
            appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton1.Appearance = appearance3;
            this.UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton1.Location = new System.Drawing.Point(569, 8);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.ShowOutline = false;
            this.UltraButton1.Size = new System.Drawing.Size(13, 13);
            this.UltraButton1.TabIndex = 3;
            this.UltraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton1.Visible = false;
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            //
            // UltraButton3
            //
            this.UltraButton3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.ImageBackground = My.Resources.Resources.Breakoffwindow2;
            appearance4.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton3.Appearance = appearance4;
            this.UltraButton3.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton3.Location = new System.Drawing.Point(615, 11);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.ShapeImage = My.Resources.Resources.Breakoffwindow2;
            this.UltraButton3.ShowFocusRect = false;
            this.UltraButton3.ShowOutline = false;
            this.UltraButton3.Size = new System.Drawing.Size(16, 9);
            this.UltraButton3.TabIndex = 9;
            this.UltraButton3.UseAppStyling = false;
            this.UltraButton3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton3.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton3.Click += new System.EventHandler(this.UltraButton13_Click);
            //
            // UltraButton4
            //
            this.UltraButton4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance5.Image = resources.GetObject("Appearance5.Image");
            appearance5.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton4.Appearance = appearance5;
            this.UltraButton4.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)22;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UltraButton4.HotTrackAppearance = appearance6;
            this.UltraButton4.ImageSize = new System.Drawing.Size(13, 12);
            this.UltraButton4.Location = new System.Drawing.Point(547, 5);
            this.UltraButton4.Name = "UltraButton4";
            this.UltraButton4.ShowFocusRect = false;
            this.UltraButton4.ShowOutline = false;
            this.UltraButton4.Size = new System.Drawing.Size(18, 18);
            this.UltraButton4.TabIndex = 25;
            this.UltraButton4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton4.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton4.Visible = false;
            this.UltraButton4.Click += new System.EventHandler(this.UltraButton2_Click);
            //
            // UltraButton5
            //
            this.UltraButton5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance7.Image = My.Resources.Resources.plus1;
            appearance7.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton5.Appearance = appearance7;
            this.UltraButton5.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)22;
            this.UltraButton5.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton5.Location = new System.Drawing.Point(570, 8);
            this.UltraButton5.Name = "UltraButton5";
            this.UltraButton5.ShowFocusRect = false;
            this.UltraButton5.ShowOutline = false;
            this.UltraButton5.Size = new System.Drawing.Size(11, 13);
            this.UltraButton5.TabIndex = 30;
            this.UltraButton5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton5.Visible = false;
            this.UltraButton5.Click += new System.EventHandler(this.UltraButton1_Click);
            //
            // NewToolWindow_Fill_Panel
            //
            this.NewToolWindow_Fill_Panel.AutoScroll = true;
            this.NewToolWindow_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewToolWindow_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.NewToolWindow_Fill_Panel.Name = "NewToolWindow_Fill_Panel";
            this.NewToolWindow_Fill_Panel.Size = new System.Drawing.Size(716, 416);
            this.NewToolWindow_Fill_Panel.TabIndex = 35;
            this.NewToolWindow_Fill_Panel.Resize += new System.EventHandler(this.NewToolWindow_Fill_Panel_Resize);
            this.NewToolWindow_Fill_Panel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.NewToolWindow_Fill_Panel_ControlAdded);
            //
            // UltraFormManager1
            //
            this.UltraFormManager1.Form = this;
            this.UltraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
            this.UltraFormManager1.FormStyleSettings.Style = (Infragistics.Win.UltraWinForm.UltraFormStyle)5;
            //
            // _NewToolWindow_UltraFormManager_Dock_Area_Left
            //
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.FormManager = this.UltraFormManager1;
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Left";
            this._NewToolWindow_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 416);
            //
            // _NewToolWindow_UltraFormManager_Dock_Area_Right
            //
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.FormManager = this.UltraFormManager1;
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(724, 32);
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Right";
            this._NewToolWindow_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 416);
            //
            // _NewToolWindow_UltraFormManager_Dock_Area_Top
            //
            this._NewToolWindow_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NewToolWindow_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._NewToolWindow_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._NewToolWindow_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NewToolWindow_UltraFormManager_Dock_Area_Top.FormManager = this.UltraFormManager1;
            this._NewToolWindow_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._NewToolWindow_UltraFormManager_Dock_Area_Top.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Top";
            this._NewToolWindow_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(732, 32);
            //
            // _NewToolWindow_UltraFormManager_Dock_Area_Bottom
            //
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.FormManager = this.UltraFormManager1;
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 448);
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.Name = "_NewToolWindow_UltraFormManager_Dock_Area_Bottom";
            this._NewToolWindow_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(732, 8);
            //
            // UltraButton13
            //
            this.UltraButton13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.ImageBackground = My.Resources.Resources.Breakoffwindow2;
            appearance8.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton13.Appearance = appearance8;
            this.UltraButton13.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton13.Location = new System.Drawing.Point(616, 11);
            this.UltraButton13.Name = "UltraButton13";
            this.UltraButton13.ShapeImage = My.Resources.Resources.Breakoffwindow2;
            this.UltraButton13.ShowFocusRect = false;
            this.UltraButton13.ShowOutline = false;
            this.UltraButton13.Size = new System.Drawing.Size(16, 9);
            this.UltraButton13.TabIndex = 40;
            this.UltraButton13.UseAppStyling = false;
            this.UltraButton13.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton13.Click += new System.EventHandler(this.UltraButton13_Click);
            //
            // NewToolWindow
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(732, 456);
            this.Controls.Add(this.UltraButton13);
            this.Controls.Add(this.UltraButton3);
            this.Controls.Add(this.NewToolWindow_Fill_Panel);
            this.Controls.Add(this.UltraButton5);
            this.Controls.Add(this.UltraButton4);
            this.Controls.Add(this.UltraButton2);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this._NewToolWindow_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._NewToolWindow_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._NewToolWindow_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._NewToolWindow_UltraFormManager_Dock_Area_Bottom);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "NewToolWindow";
            this.Text = "e-manage Tool Window";
            this.NewToolWindow_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraFormManager1)).EndInit();
            this.Shown += new System.EventHandler(this.NewToolWindow_Shown);
            this.ResumeLayout(false);
        }
    }
}
