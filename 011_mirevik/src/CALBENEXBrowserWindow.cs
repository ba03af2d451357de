/*
 * Shows web pages in a window with an Infragistics toolbar and an address box. The constructor
 * keeps the starting URL, and the Load handler navigates to it. After each navigation, the window
 * adds the URL to the address list and records it in UserBrowsingHistory. It also sets Back and
 * Forward from the browser's history and shows the CopyCompany menu only on maps.google pages.
 * Typing an address and pressing Enter, or clicking Go, navigates, and page titles go to the
 * caption of any containing form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mirevik.My;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class CALBENEXBrowserWindow : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.WebBrowser WebBrowser1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iBrowser_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iBrowser_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iBrowser_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _iBrowser_Toolbars_Dock_Area_Right;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton UltraButton13;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor1;
        /// <summary>
        /// Starting URL from the constructor; it is read only in iBrowser_Load, so setting it later
        /// does not navigate.
        /// </summary>
        public string NewAddress;
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The toolbars manager is created with this container, so disposing the container
                // also disposes it.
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
        /// <summary>
        /// Shared tool settings such as caption and image are registered once per key in the
        /// manager's Tools. The WebTools toolbar holds separate instances with the same keys, which
        /// is why "Back", "Home" and the others are created twice. The browser, toolbar and
        /// address-box events are wired here, and the Load event is wired last.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var _Appearance1 = new Infragistics.Win.Appearance();
            var _WebTools = new Infragistics.Win.UltraWinToolbars.UltraToolbar("WebTools");
            var _ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Back");
            var _ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
            var _ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Home");
            var _ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            var _ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Address");
            var _ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Back");
            var _Appearance2 = new Infragistics.Win.Appearance();
            var _ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Forward");
            var _Appearance3 = new Infragistics.Win.Appearance();
            var _ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Home");
            var _Appearance4 = new Infragistics.Win.Appearance();
            var _ControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Address");
            var _ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GotoMeeting");
            var _Appearance5 = new Infragistics.Win.Appearance();
            var _ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GotoAssist");
            var _Appearance6 = new Infragistics.Win.Appearance();
            var _ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GoogleGroup");
            var _Appearance7 = new Infragistics.Win.Appearance();
            var _ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewLocation");
            var _Appearance8 = new Infragistics.Win.Appearance();
            var _ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewCustomer");
            var _Appearance9 = new Infragistics.Win.Appearance();
            var _ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QuickCompany");
            var _PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CopyCompany");
            var _Appearance10 = new Infragistics.Win.Appearance();
            var _ButtonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewLocation");
            var _ButtonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewCustomer");
            var _ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QuickCompany");
            var _ButtonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            var _Appearance11 = new Infragistics.Win.Appearance();
            var _ButtonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open XML Import");
            var _Appearance12 = new Infragistics.Win.Appearance();
            var _Appearance13 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CALBENEXBrowserWindow));
            var _Appearance14 = new Infragistics.Win.Appearance();
            var _Appearance15 = new Infragistics.Win.Appearance();
            var _Appearance16 = new Infragistics.Win.Appearance();
            var _EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Go");
            var _Appearance17 = new Infragistics.Win.Appearance();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.WebBrowser1.DocumentTitleChanged += new System.EventHandler(this.WebBrowser1_DocumentTitleChanged);
            this.WebBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.WebBrowser1_Navigated);
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._iBrowser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._iBrowser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._iBrowser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._iBrowser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraButton13 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraComboEditor1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UltraComboEditor1_EditorButtonClick);
            this.UltraComboEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraComboEditor1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor1)).BeginInit();
            this.SuspendLayout();
            //
            //WebBrowser1
            //
            this.WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser1.Location = new System.Drawing.Point(8, 64);
            this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.ScriptErrorsSuppressed = true;
            this.WebBrowser1.Size = new System.Drawing.Size(1056, 678);
            this.WebBrowser1.TabIndex = 13;
            //
            //UltraToolbarsManager1
            //
            _Appearance1.FontData.Name = "Tahoma";
            _Appearance1.FontData.SizeInPoints = 8.25f;
            this.UltraToolbarsManager1.Appearance = _Appearance1;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            _WebTools.DockedColumn = 0;
            _WebTools.DockedRow = 0;
            _ControlContainerTool1.ControlName = "UltraComboEditor1";
            _ControlContainerTool1.InstanceProps.IsFirstInGroup = true;
            _ControlContainerTool1.InstanceProps.Width = 407;
            _WebTools.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ButtonTool2, _ButtonTool3, _ButtonTool4, _ButtonTool5, _ControlContainerTool1 });
            _WebTools.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Dotted;
            _WebTools.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            _WebTools.Text = "WebTools";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _WebTools });
            _Appearance2.Image = My.Resources.Resources.ButtonBack;
            _ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance2;
            _ButtonTool1.SharedPropsInternal.Caption = "Back";
            _Appearance3.Image = My.Resources.Resources.ButtonForward;
            _ButtonTool6.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance3;
            _ButtonTool6.SharedPropsInternal.Caption = "Forward";
            _Appearance4.Image = My.Resources.Resources.Home_and_Garden;
            _ButtonTool7.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance4;
            _ButtonTool7.SharedPropsInternal.Caption = "Home";
            _ControlContainerTool3.ControlName = "UltraComboEditor1";
            _ControlContainerTool3.SharedPropsInternal.Caption = "Address";
            _ControlContainerTool3.SharedPropsInternal.Width = 407;
            _Appearance5.Image = My.Resources.Resources.Tech_Support;
            _ButtonTool8.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance5;
            _ButtonTool8.SharedPropsInternal.Caption = "Goto Meeting";
            _Appearance6.Image = My.Resources.Resources.GotoAssistIcon;
            _ButtonTool9.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance6;
            _ButtonTool9.SharedPropsInternal.Caption = "Goto Assist";
            _Appearance7.Image = My.Resources.Resources.emsearch;
            _ButtonTool10.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance7;
            _ButtonTool10.SharedPropsInternal.Caption = "e-manage Google Group";
            _Appearance8.Image = My.Resources.Resources.Manufacturing;
            _ButtonTool11.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance8;
            _ButtonTool11.SharedPropsInternal.Caption = "Create a New Company Location";
            _Appearance9.Image = My.Resources.Resources.User_Business_Male_3;
            _ButtonTool12.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance9;
            _ButtonTool12.SharedPropsInternal.Caption = "Create New Customer Record (Company and Contact)";
            _ButtonTool13.SharedPropsInternal.Caption = "Copy for Quick Company Use";
            _PopupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            _Appearance10.Image = My.Resources.Resources.News;
            _PopupMenuTool1.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance10;
            _PopupMenuTool1.SharedPropsInternal.Caption = "Copy Selected Company Info";
            _PopupMenuTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ButtonTool14, _ButtonTool15, _ButtonTool16 });
            _Appearance11.Image = My.Resources.Resources.Printer;
            _ButtonTool17.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance11;
            _ButtonTool17.SharedPropsInternal.Caption = "Print";
            _ButtonTool18.SharedPropsInternal.Caption = "Open XML Cart Import";
            _ButtonTool18.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ButtonTool1, _ButtonTool6, _ButtonTool7, _ControlContainerTool3, _ButtonTool8, _ButtonTool9, _ButtonTool10, _ButtonTool11, _ButtonTool12, _ButtonTool13, _PopupMenuTool1, _ButtonTool17, _ButtonTool18 });
            //
            //_iBrowser_Toolbars_Dock_Area_Top
            //
            this._iBrowser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._iBrowser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._iBrowser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._iBrowser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._iBrowser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._iBrowser_Toolbars_Dock_Area_Top.Name = "_iBrowser_Toolbars_Dock_Area_Top";
            this._iBrowser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1072, 64);
            this._iBrowser_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //_iBrowser_Toolbars_Dock_Area_Bottom
            //
            this._iBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._iBrowser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._iBrowser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._iBrowser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._iBrowser_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._iBrowser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 742);
            this._iBrowser_Toolbars_Dock_Area_Bottom.Name = "_iBrowser_Toolbars_Dock_Area_Bottom";
            this._iBrowser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1072, 8);
            this._iBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //_iBrowser_Toolbars_Dock_Area_Left
            //
            this._iBrowser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._iBrowser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._iBrowser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._iBrowser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._iBrowser_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._iBrowser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 64);
            this._iBrowser_Toolbars_Dock_Area_Left.Name = "_iBrowser_Toolbars_Dock_Area_Left";
            this._iBrowser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 678);
            this._iBrowser_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //_iBrowser_Toolbars_Dock_Area_Right
            //
            this._iBrowser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._iBrowser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._iBrowser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._iBrowser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._iBrowser_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._iBrowser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1064, 64);
            this._iBrowser_Toolbars_Dock_Area_Right.Name = "_iBrowser_Toolbars_Dock_Area_Right";
            this._iBrowser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 678);
            this._iBrowser_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            //
            //Panel1
            //
            this.Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Panel1.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.Panel1.Controls.Add(this.UltraButton13);
            this.Panel1.Controls.Add(this.UltraButton2);
            this.Panel1.Controls.Add(this.UltraButton1);
            this.Panel1.Location = new System.Drawing.Point(1299, -40);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(57, 22);
            this.Panel1.TabIndex = 19;
            //
            //UltraButton13
            //
            _Appearance12.Image = My.Resources.Resources.minus;
            _Appearance12.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _Appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            _Appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton13.Appearance = _Appearance12;
            this.UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.UltraButton13.Dock = System.Windows.Forms.DockStyle.Right;
            this.UltraButton13.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton13.Location = new System.Drawing.Point(0, 0);
            this.UltraButton13.Name = "UltraButton13";
            this.UltraButton13.ShowFocusRect = false;
            this.UltraButton13.ShowOutline = false;
            this.UltraButton13.Size = new System.Drawing.Size(19, 22);
            this.UltraButton13.TabIndex = 2;
            this.UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            //UltraButton2
            //
            _Appearance13.AlphaLevel = System.Convert.ToInt16(255);
            _Appearance13.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            _Appearance13.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            _Appearance13.BorderColor = System.Drawing.Color.FromArgb(43, 43, 43);
            _Appearance13.BorderColor2 = System.Drawing.Color.FromArgb(43, 43, 43);
            _Appearance13.BorderColor3DBase = System.Drawing.Color.FromArgb(43, 43, 43);
            _Appearance13.Image = (object)resources.GetObject("Appearance3.Image");
            _Appearance13.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _Appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            _Appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton2.Appearance = _Appearance13;
            this.UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.UltraButton2.Dock = System.Windows.Forms.DockStyle.Right;
            _Appearance14.AlphaLevel = System.Convert.ToInt16(135);
            _Appearance14.BackColor = System.Drawing.Color.White;
            _Appearance14.BackColor2 = System.Drawing.Color.FromArgb(85, 85, 85);
            _Appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            _Appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _Appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UltraButton2.HotTrackAppearance = _Appearance14;
            this.UltraButton2.ImageSize = new System.Drawing.Size(13, 12);
            this.UltraButton2.Location = new System.Drawing.Point(19, 0);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.ShowOutline = false;
            this.UltraButton2.Size = new System.Drawing.Size(19, 22);
            this.UltraButton2.TabIndex = 4;
            this.UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton2.Visible = false;
            //
            //UltraButton1
            //
            _Appearance15.AlphaLevel = System.Convert.ToInt16(255);
            _Appearance15.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            _Appearance15.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            _Appearance15.BorderColor = System.Drawing.Color.FromArgb(43, 43, 43);
            _Appearance15.BorderColor2 = System.Drawing.Color.FromArgb(43, 43, 43);
            _Appearance15.BorderColor3DBase = System.Drawing.Color.FromArgb(43, 43, 43);
            _Appearance15.Image = My.Resources.Resources.plus1;
            _Appearance15.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _Appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            _Appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UltraButton1.Appearance = _Appearance15;
            this.UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.UltraButton1.Dock = System.Windows.Forms.DockStyle.Right;
            _Appearance16.AlphaLevel = System.Convert.ToInt16(135);
            _Appearance16.BackColor = System.Drawing.Color.White;
            _Appearance16.BackColor2 = System.Drawing.Color.FromArgb(85, 85, 85);
            _Appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            _Appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _Appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UltraButton1.HotTrackAppearance = _Appearance16;
            this.UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton1.Location = new System.Drawing.Point(38, 0);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.ShowOutline = false;
            this.UltraButton1.Size = new System.Drawing.Size(19, 22);
            this.UltraButton1.TabIndex = 3;
            this.UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraButton1.Visible = false;
            //
            //UltraComboEditor1
            //
            this.UltraComboEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.UltraComboEditor1.AutoSize = false;
            _Appearance17.Image = My.Resources.Resources.ienew;
            _EditorButton1.Appearance = _Appearance17;
            _EditorButton1.Key = "Go";
            _EditorButton1.Text = "";
            this.UltraComboEditor1.ButtonsRight.Add(_EditorButton1);
            this.UltraComboEditor1.Location = new System.Drawing.Point(50, 286);
            this.UltraComboEditor1.Name = "UltraComboEditor1";
            this.UltraComboEditor1.Size = new System.Drawing.Size(407, 21);
            this.UltraComboEditor1.TabIndex = 18;
            //
            //CALBENEXBrowserWindow
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1072, 750);
            this.Controls.Add(this.WebBrowser1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.UltraComboEditor1);
            this.Controls.Add(this._iBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._iBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._iBrowser_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._iBrowser_Toolbars_Dock_Area_Top);
            this.Name = "CALBENEXBrowserWindow";
            this.Text = "CALBENEX Browser Window";
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor1)).EndInit();
            this.Load += new System.EventHandler(this.iBrowser_Load);
            this.ResumeLayout(false);
        }
        public CALBENEXBrowserWindow(string URL, string XML)
        {
            // InitializeComponent runs first so the Load handler is attached before the form can
            // be shown.
            this.InitializeComponent();
            this.NewAddress = URL;
        }
        private void iBrowser_Load(object sender, EventArgs e)
        {
            this.WebBrowser1.Navigate(this.NewAddress);
        }
        private void WebBrowser1_DocumentTitleChanged(object sender, EventArgs e)
        {
            // ParentForm is null for a top-level form, so the title is only shown when this form
            // sits inside another form.
            if (this.ParentForm != null)
            {
                if (this.WebBrowser1.Document.Title.ToString().Length > 80)
                {
                    // Mid is 1-based, so a 95-character title keeps characters 1 to 80.
                    this.ParentForm.Text = Strings.Mid(this.WebBrowser1.Document.Title, 1, 80);
                }
                else
                {
                    this.ParentForm.Text = this.WebBrowser1.Document.Title;
                }
            }
        }
        private void WebBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Any exception, including one from the history insert, is silently caught. The later
            // steps then do not run, so the address box value, Back/Forward state and CopyCompany
            // visibility can stay stale.
            try
            {
                // The URL is added without checking Items, so revisiting a page lists it again.
                this.UltraComboEditor1.Items.Add((object)e.Url.ToString(), (string)e.Url.ToString());
                var cmdHist = new System.Data.SqlClient.SqlCommand();
                cmdHist.CommandText = "Insert UserBrowsingHistory(Userid, URL, PageTitle) VALUES(@Userid, @URL, @PageTitle)";
                cmdHist.Parameters.AddWithValue("@Userid", em7User.CurrentUser.UserID);
                cmdHist.Parameters.AddWithValue("@URL", e.Url.ToString() ?? "");
                cmdHist.Parameters.AddWithValue("@PageTitle", this.WebBrowser1.DocumentTitle ?? "");
                subs.PerformUpdateQry(cmdHist);
                this.UltraComboEditor1.Value = e.Url.ToString();
                this.UltraToolbarsManager1.Tools["Back"].SharedProps.Enabled = this.WebBrowser1.CanGoBack;
                this.UltraToolbarsManager1.Tools["Forward"].SharedProps.Enabled = this.WebBrowser1.CanGoForward;
                if (Conversions.ToBoolean(Strings.InStr(this.UltraComboEditor1.Text, "maps.google", Microsoft.VisualBasic.CompareMethod.Text)))
                {
                    this.UltraToolbarsManager1.Tools["CopyCompany"].SharedProps.Visible = true;
                }
                else
                {
                    this.UltraToolbarsManager1.Tools["CopyCompany"].SharedProps.Visible = false;
                }
            }
            catch
            {
            }
        }
        public void IENav(string url)
        {
            // Null and empty URLs are ignored.
            if ((url ?? "") != "")
            {
                this.WebBrowser1.Navigate(url);
            }
        }
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys with no case, such as GotoAssist or NewCustomer, do nothing here.
            switch (e.Tool.Key ?? "")
            {
                case "GotoMeeting":
                    {
                        this.WebBrowser1.Navigate("https://www.gotomeeting.com/join/");
                        break;
                    }

                case "Back":
                    {
                        this.WebBrowser1.GoBack();
                        break;
                    }

                case "Forward":
                    {
                        this.WebBrowser1.GoForward();
                        break;
                    }

                case "Home":
                    {
                        this.WebBrowser1.GoHome();
                        break;
                    }

                case "Print":
                    {
                        this.WebBrowser1.ShowPrintDialog();
                        break;
                    }
            }
        }
        private void UltraComboEditor1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if ((this.UltraComboEditor1.Text ?? "") != "")
            {
                this.WebBrowser1.Navigate(this.UltraComboEditor1.Text);
            }
        }
        private void UltraComboEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter navigates, the same way as the Go button.
            if (e.KeyCode == Keys.Return)
            {
                if ((this.UltraComboEditor1.Text ?? "") != "")
                {
                    this.WebBrowser1.Navigate(this.UltraComboEditor1.Text);
                }
            }
        }
    }
}
