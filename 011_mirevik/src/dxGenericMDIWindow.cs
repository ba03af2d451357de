/*
 * Hosts content in a toolbar form that switches between docked inside Functions.NewMainForm as an
 * MDI child and floating on its own. Three title-bar buttons drive the switch and keep a fixed
 * visibility pattern: docked shows only pop-out, while floating shows dock and always-on-top. The
 * constructor sets the docked pattern but never assigns MdiParent, so whoever creates the window
 * must attach it.
 */
using DevExpress.XtraBars;
using System.Windows.Forms;
namespace mirevik
{
    public class dxGenericMDIWindow : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        ///<summary>
        /// Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The window starts docked, so only the pop-out button shows.
        /// </summary>
        public dxGenericMDIWindow()
        {
            InitializeComponent();
            btnPopOut.Visibility = BarItemVisibility.Always;
            btnAlwaysOnTop.Visibility = BarItemVisibility.Never;
            btnDock.Visibility = BarItemVisibility.Never;
            // Hides the form's own minimize, maximize and close boxes, leaving the toolbar buttons
            // as the window controls.
            ControlBox = false;
        }

        /// <summary>
        /// Flips TopMost on each click; this button is shown only while floating.
        /// </summary>
        private void btnAlwaysOnTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (TopMost)
            {
                TopMost = false;
            }
            else
            {
                TopMost = true;
            }
        }

        private void btnDock_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears always-on-top before re-attaching, so the window returns to the docked state
            // without it.
            if (TopMost) TopMost = false;
            Owner = (Functions.ShowExplorer);
            btnPopOut.Visibility = BarItemVisibility.Always;
            btnAlwaysOnTop.Visibility = BarItemVisibility.Never;
            btnDock.Visibility = BarItemVisibility.Never;
            // Assigns the main form only when not already a child, so a window that is still
            // docked is not re-parented.
            if (MdiParent == null)
            {
                MdiParent = (Functions.NewMainForm);
            }

        }

        /// <summary>
        /// Detaches from the MDI parent and shows the floating buttons.
        /// </summary>
        private void btnPopOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MdiParent != null)
            {
                MdiParent = null;
            }

            btnPopOut.Visibility = BarItemVisibility.Never;
            btnDock.Visibility = BarItemVisibility.Always;
            btnAlwaysOnTop.Visibility = BarItemVisibility.Always;
            // With no Owner, the floating window is no longer minimized with another form or kept
            // above it.
            Owner = null;
        }

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent has run.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        ///<summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(dxGenericMDIWindow));
            toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnPopOut = new DevExpress.XtraBars.BarButtonItem();
            btnDock = new DevExpress.XtraBars.BarButtonItem();
            btnAlwaysOnTop = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)toolbarFormControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)toolbarFormManager1).BeginInit();
            SuspendLayout();
            // 
            // toolbarFormControl1
            // 
            toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
            toolbarFormControl1.Manager = toolbarFormManager1;
            toolbarFormControl1.Name = "toolbarFormControl1";
            toolbarFormControl1.Size = new System.Drawing.Size(2377, 43);
            toolbarFormControl1.TabIndex = 0;
            toolbarFormControl1.TabStop = false;
            toolbarFormControl1.TitleItemLinks.Add(btnPopOut);
            toolbarFormControl1.TitleItemLinks.Add(btnDock);
            toolbarFormControl1.TitleItemLinks.Add(btnAlwaysOnTop);
            toolbarFormControl1.ToolbarForm = this;
            // 
            // toolbarFormManager1
            // 
            toolbarFormManager1.DockControls.Add(barDockControlTop);
            toolbarFormManager1.DockControls.Add(barDockControlBottom);
            toolbarFormManager1.DockControls.Add(barDockControlLeft);
            toolbarFormManager1.DockControls.Add(barDockControlRight);
            toolbarFormManager1.Form = this;
            toolbarFormManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnPopOut, btnDock, btnAlwaysOnTop });
            toolbarFormManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 43);
            barDockControlTop.Manager = toolbarFormManager1;
            barDockControlTop.Size = new System.Drawing.Size(2377, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 1206);
            barDockControlBottom.Manager = toolbarFormManager1;
            barDockControlBottom.Size = new System.Drawing.Size(2377, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 43);
            barDockControlLeft.Manager = toolbarFormManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 1163);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(2377, 43);
            barDockControlRight.Manager = toolbarFormManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 1163);
            // 
            // btnPopOut
            // 
            btnPopOut.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnPopOut.Id = 0;
            btnPopOut.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem1.ImageOptions.SvgImage");
            btnPopOut.Name = "btnPopOut";
            btnPopOut.ItemClick += new ItemClickEventHandler(btnPopOut_ItemClick);
            // 
            // btnDock
            // 
            btnDock.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnDock.Id = 1;
            btnDock.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem2.ImageOptions.SvgImage");
            btnDock.Name = "btnDock";
            btnDock.ItemClick += new ItemClickEventHandler(btnDock_ItemClick);
            // 
            // btnAlwaysOnTop
            // 
            btnAlwaysOnTop.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnAlwaysOnTop.Id = 2;
            btnAlwaysOnTop.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem3.ImageOptions.SvgImage");
            btnAlwaysOnTop.Name = "btnAlwaysOnTop";
            btnAlwaysOnTop.ItemClick += new ItemClickEventHandler(btnAlwaysOnTop_ItemClick);
            // 
            // dxGenericMDIWindow
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(2377, 1206);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(toolbarFormControl1);
            IconOptions.Image = My.Resources.Resources._32x32;
            Name = "dxGenericMDIWindow";
            Text = "dxGenericMDIWindow";
            ToolbarFormControl = toolbarFormControl1;
            ((System.ComponentModel.ISupportInitialize)toolbarFormControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)toolbarFormManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// These three items are the ones whose Visibility the handlers swap; their Ids 0 to 2 stay
        /// below the manager's MaxItemId of 3.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPopOut;
        private DevExpress.XtraBars.BarButtonItem btnDock;
        private DevExpress.XtraBars.BarButtonItem btnAlwaysOnTop;

        #endregion
    }
}
