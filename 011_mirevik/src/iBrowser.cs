/*
 * Hosts a web browser under a toolbar with an address combo box, for embedding in a parent form.
 * When the control loads it opens `NewAddress`. After each completed navigation it adds the URL to
 * the combo list, writes a history row through `subs.PerformUpdateQry`, and refreshes the Back and
 * Forward buttons. Toolbar clicks, the Go button and the Enter key all lead to `WebBrowser1`
 * navigation calls. Page title changes are copied, trimmed, to the parent form's caption.
 */
using System;
using System.ComponentModel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated]
    public class iBrowser : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owns the toolbars manager, which is built with it, so `Dispose` releases both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.WebBrowser WebBrowser1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iBrowser_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iBrowser_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iBrowser_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iBrowser_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor1;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton UltraButton13;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        /// <summary>
        /// Read only once, in `iBrowser_Load`, so it must be set before the control first loads;
        /// later navigation goes through `IENav`.
        /// </summary>
        public string? NewAddress;

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _WebTools_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("WebTools");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Back_Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Back");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Forward_Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Home_Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Home");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _Address_Tool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Address");
            Infragistics.Win.UltraWinToolbars.ButtonTool _GoogleGroup_Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GoogleGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool _Back_Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Back");
            Infragistics.Win.Appearance _Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _Forward_Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
            Infragistics.Win.Appearance _Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _Home_Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Home");
            Infragistics.Win.Appearance _Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool _Address_Tool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Address");
            Infragistics.Win.UltraWinToolbars.ButtonTool _GotoMeeting_Tool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GotoMeeting");
            Infragistics.Win.Appearance _Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _GoogleGroup_Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GoogleGroup");
            Infragistics.Win.Appearance _Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton _Go_Button = new Infragistics.Win.UltraWinEditors.EditorButton("Go");
            Infragistics.Win.Appearance _Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(iBrowser));
            Infragistics.Win.Appearance _Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance10 = new Infragistics.Win.Appearance();
            WebBrowser1 = new System.Windows.Forms.WebBrowser();
            WebBrowser1.DocumentTitleChanged += WebBrowser1_DocumentTitleChanged;
            WebBrowser1.Navigated += WebBrowser1_Navigated;
            _iBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            _iBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _iBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _iBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraComboEditor1.EditorButtonClick += UltraComboEditor1_EditorButtonClick;
            UltraComboEditor1.KeyDown += UltraComboEditor1_KeyDown;
            Panel1 = new System.Windows.Forms.Panel();
            UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraComboEditor1).BeginInit();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // WebBrowser1
            // 
            WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            WebBrowser1.Location = new System.Drawing.Point(0, 31);
            WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.ScriptErrorsSuppressed = true;
            WebBrowser1.Size = new System.Drawing.Size(936, 482);
            WebBrowser1.TabIndex = 2;
            // 
            // _iBrowser_Toolbars_Dock_Area_Left
            // 
            _iBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _iBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _iBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _iBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _iBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            _iBrowser_Toolbars_Dock_Area_Left.Name = "_iBrowser_Toolbars_Dock_Area_Left";
            _iBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 482);
            _iBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            UltraToolbarsManager1.IsGlassSupported = false;
            UltraToolbarsManager1.MdiMergeable = false;
            UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            UltraToolbarsManager1.Office2007UICompatibility = false;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            UltraToolbarsManager1.ShowMenuShadows = DefaultableBoolean.True;
            _WebTools_Toolbar.DockedColumn = 0;
            _WebTools_Toolbar.DockedRow = 0;
            _Address_Tool.ControlName = "UltraComboEditor1";
            _Address_Tool.InstanceProps.IsFirstInGroup = true;
            _Address_Tool.InstanceProps.Width = 407;
            _GoogleGroup_Tool.InstanceProps.IsFirstInGroup = true;
            _WebTools_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _Back_Tool, _Forward_Tool, _Home_Tool, _Address_Tool, _GoogleGroup_Tool });
            _WebTools_Toolbar.Settings.BorderStyleDocked = UIElementBorderStyle.Solid;
            _WebTools_Toolbar.Settings.FillEntireRow = DefaultableBoolean.True;
            _WebTools_Toolbar.Text = "WebTools";
            UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _WebTools_Toolbar });
            _Appearance1.Image = My.Resources.Resources.ButtonBack;
            _Back_Tool1.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance1;
            _Back_Tool1.SharedPropsInternal.Caption = "Back";
            _Appearance2.Image = My.Resources.Resources.ButtonForward;
            _Forward_Tool1.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance2;
            _Forward_Tool1.SharedPropsInternal.Caption = "Forward";
            _Appearance3.Image = My.Resources.Resources.CompanyLayoutSaveBw;
            _Home_Tool1.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance3;
            _Home_Tool1.SharedPropsInternal.Caption = "Home";
            _Address_Tool1.ControlName = "UltraComboEditor1";
            _Address_Tool1.SharedPropsInternal.Caption = "Address";
            _Address_Tool1.SharedPropsInternal.Width = 407;
            _Appearance4.Image = My.Resources.Resources.Tech_Support;
            _GotoMeeting_Tool.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance4;
            _GotoMeeting_Tool.SharedPropsInternal.Caption = "Goto Meeting";
            _Appearance5.Image = My.Resources.Resources.emsearch;
            _GoogleGroup_Tool1.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance5;
            _GoogleGroup_Tool1.SharedPropsInternal.Caption = "e-manage | ONE Website";
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _Back_Tool1, _Forward_Tool1, _Home_Tool1, _Address_Tool1, _GotoMeeting_Tool, _GoogleGroup_Tool1 });
            // 
            // _iBrowser_Toolbars_Dock_Area_Right
            // 
            _iBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _iBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _iBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _iBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _iBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(936, 31);
            _iBrowser_Toolbars_Dock_Area_Right.Name = "_iBrowser_Toolbars_Dock_Area_Right";
            _iBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 482);
            _iBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _iBrowser_Toolbars_Dock_Area_Top
            // 
            _iBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _iBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _iBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _iBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _iBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _iBrowser_Toolbars_Dock_Area_Top.Name = "_iBrowser_Toolbars_Dock_Area_Top";
            _iBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(936, 31);
            _iBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _iBrowser_Toolbars_Dock_Area_Bottom
            // 
            _iBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _iBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _iBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _iBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _iBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 513);
            _iBrowser_Toolbars_Dock_Area_Bottom.Name = "_iBrowser_Toolbars_Dock_Area_Bottom";
            _iBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(936, 0);
            _iBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // UltraComboEditor1
            // 
            UltraComboEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            UltraComboEditor1.AutoSize = false;
            _Appearance6.Image = My.Resources.Resources.ienew;
            _Go_Button.Appearance = _Appearance6;
            _Go_Button.Key = "Go";
            _Go_Button.Text = "";
            UltraComboEditor1.ButtonsRight.Add(_Go_Button);
            UltraComboEditor1.Location = new System.Drawing.Point(334, 328);
            UltraComboEditor1.Name = "UltraComboEditor1";
            UltraComboEditor1.Size = new System.Drawing.Size(407, 21);
            UltraComboEditor1.TabIndex = 7;
            // 
            // Panel1
            // 
            Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(36)), ((int)(36)));
            Panel1.Controls.Add(UltraButton13);
            Panel1.Controls.Add(UltraButton2);
            Panel1.Controls.Add(UltraButton1);
            Panel1.Location = new System.Drawing.Point(795, 2);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(57, 22);
            Panel1.TabIndex = 12;
            // 
            // UltraButton13
            // 
            _Appearance7.Image = My.Resources.Resources.minus;
            _Appearance7.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            _Appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            _Appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton13.Appearance = _Appearance7;
            UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            UltraButton13.Dock = System.Windows.Forms.DockStyle.Right;
            UltraButton13.ImageSize = new System.Drawing.Size(11, 11);
            UltraButton13.Location = new System.Drawing.Point(0, 0);
            UltraButton13.Name = "UltraButton13";
            UltraButton13.ShowFocusRect = false;
            UltraButton13.ShowOutline = false;
            UltraButton13.Size = new System.Drawing.Size(19, 22);
            UltraButton13.TabIndex = 2;
            UltraButton13.UseHotTracking = DefaultableBoolean.True;
            UltraButton13.UseOsThemes = DefaultableBoolean.False;
            // 
            // UltraButton2
            // 
            _Appearance8.Image = (System.Drawing.Image)(resources.GetObject("Appearance2.Image"));
            _Appearance8.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            _Appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            _Appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton2.Appearance = _Appearance8;
            UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            UltraButton2.Dock = System.Windows.Forms.DockStyle.Right;
            UltraButton2.ImageSize = new System.Drawing.Size(13, 12);
            UltraButton2.Location = new System.Drawing.Point(19, 0);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.ShowFocusRect = false;
            UltraButton2.ShowOutline = false;
            UltraButton2.Size = new System.Drawing.Size(19, 22);
            UltraButton2.TabIndex = 4;
            UltraButton2.Visible = false;
            // 
            // UltraButton1
            // 
            _Appearance9.AlphaLevel = ((short)(255));
            _Appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(36)), ((int)(36)), ((int)(36)));
            _Appearance9.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            _Appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(43)), ((int)(43)), ((int)(43)));
            _Appearance9.BorderColor2 = System.Drawing.Color.FromArgb(((int)(43)), ((int)(43)), ((int)(43)));
            _Appearance9.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(43)), ((int)(43)), ((int)(43)));
            _Appearance9.Image = My.Resources.Resources.plus1;
            _Appearance9.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            _Appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            _Appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton1.Appearance = _Appearance9;
            UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            UltraButton1.Dock = System.Windows.Forms.DockStyle.Right;
            _Appearance10.AlphaLevel = ((short)(135));
            _Appearance10.BackColor = System.Drawing.Color.White;
            _Appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(85)), ((int)(85)), ((int)(85)));
            _Appearance10.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            _Appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _Appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            UltraButton1.HotTrackAppearance = _Appearance10;
            UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
            UltraButton1.Location = new System.Drawing.Point(38, 0);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShowFocusRect = false;
            UltraButton1.ShowOutline = false;
            UltraButton1.Size = new System.Drawing.Size(19, 22);
            UltraButton1.TabIndex = 3;
            UltraButton1.UseHotTracking = DefaultableBoolean.True;
            UltraButton1.UseOsThemes = DefaultableBoolean.False;
            UltraButton1.Visible = false;
            // 
            // iBrowser
            // 
            Controls.Add(Panel1);
            Controls.Add(UltraComboEditor1);
            Controls.Add(WebBrowser1);
            Controls.Add(_iBrowser_Toolbars_Dock_Area_Left);
            Controls.Add(_iBrowser_Toolbars_Dock_Area_Right);
            Controls.Add(_iBrowser_Toolbars_Dock_Area_Bottom);
            Controls.Add(_iBrowser_Toolbars_Dock_Area_Top);
            Name = "iBrowser";
            Size = new System.Drawing.Size(936, 513);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraComboEditor1).EndInit();
            Panel1.ResumeLayout(false);
            Load += iBrowser_Load;
            ResumeLayout(false);
        }

        public iBrowser()
        {
            InitializeComponent();
        }

        private void iBrowser_Load(object sender, System.EventArgs e)
        {
            // Fires on first load, so a value assigned after construction but before display
            // decides the start page.
            WebBrowser1.Navigate(NewAddress);
        }

        private void WebBrowser1_DocumentTitleChanged(object sender, System.EventArgs e)
        {
            // Captions change only when the control sits on a form. `Strings.Mid` is 1-based, so
            // an example 100-character title becomes its first 80 characters.
            if (ParentForm is not null)
            {
                if (WebBrowser1.Document.Title.Length > 80)
                {
                    ParentForm.Text = Strings.Mid(WebBrowser1.Document.Title, 1, 80);
                }
                else
                {
                    ParentForm.Text = WebBrowser1.Document.Title;
                }
            }
        }

        private void WebBrowser1_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
        {
            // Steps run in order, so if the insert or a tool lookup throws, the URL is already in
            // the dropdown but the box value and the Back/Forward states are left unchanged.
            try
            {
                // Each navigated URL is added with the same string as both value and display text.
                UltraComboEditor1.Items.Add(e.Url.ToString(), e.Url.ToString());
                var cmd = new System.Data.SqlClient.SqlCommand();
                cmd.CommandText = "Insert UserBrowsingHistory(Userid, URL, PageTitle) VALUES(@Userid, @URL, @PageTitle)";
                // Logs under the user set as current at the time of navigation, with parameters
                // rather than string concatenation.
                cmd.Parameters.AddWithValue("@Userid", em7User.CurrentUser.UserID);
                cmd.Parameters.AddWithValue("@URL", e.Url.ToString() ?? "");
                cmd.Parameters.AddWithValue("@PageTitle", WebBrowser1.DocumentTitle ?? "");
                subs.PerformUpdateQry(cmd);
                UltraComboEditor1.Value = e.Url.ToString();
                // Re-evaluated after every navigation, because history can grow or shrink with
                // each page.
                UltraToolbarsManager1.Tools["Back"].SharedProps.Enabled = WebBrowser1.CanGoBack;
                UltraToolbarsManager1.Tools["Forward"].SharedProps.Enabled = WebBrowser1.CanGoForward;
                // `InStr` returns a 1-based position or 0, and `ToBoolean` treats any nonzero
                // value as true. `CompareMethod.Text` makes the match case-insensitive, so any
                // occurrence shows the tool.
                if (Conversions.ToBoolean(Strings.InStr(UltraComboEditor1.Text, "maps.google", CompareMethod.Text)))
                {
                    UltraToolbarsManager1.Tools["CopyCompany"].SharedProps.Visible = true;
                }
                else
                {
                    UltraToolbarsManager1.Tools["CopyCompany"].SharedProps.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Public way for callers to navigate after load; null or empty URLs are ignored.
        /// </summary>
        public void IENav(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                WebBrowser1.Navigate(url);
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A null key becomes "", which matches no case; keys not listed, such as GoogleGroup,
            // do nothing here.
            switch (e.Tool.Key ?? "")
            {
                case "GotoMeeting":
                    {
                        WebBrowser1.Navigate("https://www.gotomeeting.com/join/");
                        break;
                    }
                case "Back":
                    {
                        WebBrowser1.GoBack();
                        break;
                    }
                case "Forward":
                    {
                        WebBrowser1.GoForward();
                        break;
                    }
                case "Home":
                    {
                        WebBrowser1.GoHome();
                        break;
                    }
                case "Print":
                    {
                        WebBrowser1.ShowPrintDialog();
                        break;
                    }
            }
        }

        private void UltraComboEditor1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The Go button and the Enter key share this rule: empty text never triggers
            // navigation.
            if (!string.IsNullOrEmpty(UltraComboEditor1.Text))
            {
                WebBrowser1.Navigate(UltraComboEditor1.Text);
            }
        }

        private void UltraComboEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter navigates; other keys fall through to normal editing and auto-complete.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (!string.IsNullOrEmpty(UltraComboEditor1.Text))
                {
                    WebBrowser1.Navigate(UltraComboEditor1.Text);
                }
            }
        }
    }
}
