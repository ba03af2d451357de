using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTree;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlRecent : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var _Override1 = new Infragistics.Win.UltraWinTree.Override();
            var _Appearance1 = new Infragistics.Win.Appearance();
            var _UltraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("This button reloads the record type that is currently selected", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var _Appearance2 = new Infragistics.Win.Appearance();
            var _UltraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("This button allows you to choose what information is shown for each type of record", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            btnLogin = new Infragistics.Win.Misc.UltraButton();
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            BackgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            Timer1 = new System.Windows.Forms.Timer(components);
            UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            ((System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            SuspendLayout();
            // 
            // UltraTree1
            // 
            UltraTree1.AllowDrop = true;
            UltraTree1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            UltraTree1.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            UltraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            UltraTree1.ExpansionIndicatorColor = Color.FromArgb(222, 222, 222);
            UltraTree1.FullRowSelect = true;
            UltraTree1.HideSelection = false;
            UltraTree1.ImagePadding = 5;
            UltraTree1.ImageTransparentColor = Color.Transparent;
            UltraTree1.IncludeCollapsedDescendantsOnRangeSelection = Infragistics.Win.DefaultableBoolean.True;
            UltraTree1.Location = new Point(0, 0);
            UltraTree1.MinimumSize = new Size(267, 200);
            UltraTree1.Name = "UltraTree1";
            UltraTree1.NodeConnectorColor = Color.FromArgb(222, 222, 222);
            _Override1.NodeSpacingAfter = 8;
            _Override1.NodeSpacingBefore = 6;
            _Override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            UltraTree1.Override = _Override1;
            UltraTree1.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.SiblingsOnly;
            UltraTree1.Size = new Size(438, 582);
            UltraTree1.TabIndex = 1;
            UltraTree1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraTree1.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            UltraTree1.Scroll += new Infragistics.Win.UltraWinTree.TreeScrollEventHandler(UltraTree1_Scroll);
            UltraTree1.SelectionDragStart += new EventHandler(UltraTree1_SelectionDragStart);
            UltraTree1.DragDrop += new DragEventHandler(UltraTree1_DragDrop);
            UltraTree1.DragEnter += new DragEventHandler(UltraTree1_DragEnter);
            UltraTree1.MouseClick += new MouseEventHandler(UltraTree1_MouseClick);
            UltraTree1.MouseDoubleClick += new MouseEventHandler(UltraTree1_MouseDoubleClick);
            UltraTree1.MouseDown += new MouseEventHandler(UltraTree1_MouseDown);
            // 
            // btnLogin
            // 
            btnLogin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _Appearance1.BackColor = Color.Transparent;
            _Appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            _Appearance1.BorderColor = Color.Transparent;
            _Appearance1.Image = My.Resources.Resources.reloadImage;
            _Appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _Appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            _Appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnLogin.Appearance = _Appearance1;
            btnLogin.AutoSize = true;
            btnLogin.ImeMode = ImeMode.NoControl;
            btnLogin.Location = new Point(389, 41);
            btnLogin.Name = "btnLogin";
            btnLogin.Padding = new Size(1, 0);
            btnLogin.ShowFocusRect = false;
            btnLogin.Size = new Size(22, 20);
            btnLogin.TabIndex = 345;
            btnLogin.TabStop = false;
            _UltraToolTipInfo1.ToolTipText = "This button reloads the record type that is currently selected";
            UltraToolTipManager1.SetUltraToolTip(btnLogin, _UltraToolTipInfo1);
            btnLogin.UseAppStyling = false;
            btnLogin.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            btnLogin.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            btnLogin.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            btnLogin.Click += new EventHandler(btnLogin_Click);
            // 
            // BackgroundWorker1
            // 
            BackgroundWorker1.DoWork += new DoWorkEventHandler(BackgroundWorker1_DoWork);
            // 
            // UltraButton1
            // 
            UltraButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _Appearance2.BackColor = Color.Transparent;
            _Appearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            _Appearance2.BorderColor = Color.Transparent;
            _Appearance2.Image = My.Resources.Resources.settingsImage;
            _Appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _Appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            _Appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton1.Appearance = _Appearance2;
            UltraButton1.AutoSize = true;
            UltraButton1.ImeMode = ImeMode.NoControl;
            UltraButton1.Location = new Point(389, 11);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Padding = new Size(1, 0);
            UltraButton1.ShowFocusRect = false;
            UltraButton1.Size = new Size(22, 20);
            UltraButton1.TabIndex = 348;
            UltraButton1.TabStop = false;
            _UltraToolTipInfo2.ToolTipText = "This button allows you to choose what information is shown for each type of record";
            UltraToolTipManager1.SetUltraToolTip(UltraButton1, _UltraToolTipInfo2);
            UltraButton1.UseAppStyling = false;
            UltraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            // 
            // BackgroundWorker2
            // 
            BackgroundWorker2.DoWork += new DoWorkEventHandler(BackgroundWorker2_DoWork);
            // 
            // UltraToolTipManager1
            // 
            UltraToolTipManager1.ContainingControl = this;
            // 
            // ctlRecent
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(btnLogin);
            Controls.Add(UltraButton1);
            Controls.Add(UltraTree1);
            Name = "ctlRecent";
            Size = new Size(438, 582);
            VisibleChanged += new EventHandler(ctlRecent_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal Infragistics.Win.Misc.UltraButton btnLogin;
        internal System.ComponentModel.BackgroundWorker BackgroundWorker1;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal System.ComponentModel.BackgroundWorker BackgroundWorker2;
        internal Timer Timer1;
        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
    }
}
