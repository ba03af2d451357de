/*
 * Shows the logged-in user's startup windows in a grid and saves each edit as soon as it is made.
 * On load, the windows are fetched, sorted and bound to the grid. Changing an "Open On Startup" or
 * "Priority" cell then writes that single value back through the user repository. Each load or
 * save opens its own data context and disposes it when done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public class Launcher : XtraUserControl
    {        
        private mirevik.Grid_Template.GridTemplateControl gridTemplateLauncher;
        private DevExpress.XtraGrid.GridControl gridSelectStartUpWindows;
        private DevExpress.XtraGrid.Views.Grid.GridView viewStartUpWindows;
        private GridColumn colLauncherID;
        private GridColumn colLauncherFullName;
        private GridColumn colLauncherWindowName;
        private GridColumn colLauncherPriority;
        /// <summary>
        /// Spin editor for the Priority column; IsFloatValue false keeps entries whole numbers.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridPriority;
        private GridColumn colLauncherOpenOnStartup;
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.gridTemplateLauncher = new mirevik.Grid_Template.GridTemplateControl();
            this.gridSelectStartUpWindows = new DevExpress.XtraGrid.GridControl();
            this.viewStartUpWindows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLauncherID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLauncherFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLauncherWindowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLauncherPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridPriority = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLauncherOpenOnStartup = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateLauncher.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateLauncher.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateLauncher.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateLauncher.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateLauncher.SplitContainer.SuspendLayout();
            this.gridTemplateLauncher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectStartUpWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStartUpWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridPriority)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTemplateLauncher
            // 
            this.gridTemplateLauncher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateLauncher.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateLauncher.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateLauncher.Name = "gridTemplateLauncher";
            this.gridTemplateLauncher.Size = new System.Drawing.Size(740, 581);
            // 
            // gridTemplateLauncher.SplitContainer
            // 
            this.gridTemplateLauncher.SplitContainer.Collapsed = true;
            this.gridTemplateLauncher.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateLauncher.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateLauncher.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateLauncher.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateLauncher.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateLauncher.SplitContainer.Panel1
            // 
            this.gridTemplateLauncher.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateLauncher.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateLauncher.SplitContainer.Panel2
            // 
            this.gridTemplateLauncher.SplitContainer.Panel2.Controls.Add(this.gridSelectStartUpWindows);
            this.gridTemplateLauncher.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateLauncher.SplitContainer.Size = new System.Drawing.Size(740, 581);
            this.gridTemplateLauncher.SplitContainer.SplitterPosition = 378;
            this.gridTemplateLauncher.SplitContainer.TabIndex = 1;
            this.gridTemplateLauncher.TabIndex = 0;
            // 
            // gridSelectStartUpWindows
            // 
            this.gridSelectStartUpWindows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSelectStartUpWindows.Location = new System.Drawing.Point(0, 0);
            this.gridSelectStartUpWindows.MainView = this.viewStartUpWindows;
            this.gridSelectStartUpWindows.Name = "gridSelectStartUpWindows";
            this.gridSelectStartUpWindows.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridPriority});
            this.gridSelectStartUpWindows.Size = new System.Drawing.Size(716, 581);
            this.gridSelectStartUpWindows.TabIndex = 0;
            this.gridSelectStartUpWindows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewStartUpWindows});
            // 
            // viewStartUpWindows
            // 
            this.viewStartUpWindows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLauncherID,
            this.colLauncherFullName,
            this.colLauncherWindowName,
            this.colLauncherPriority,
            this.colLauncherOpenOnStartup});
            this.viewStartUpWindows.GridControl = this.gridSelectStartUpWindows;
            this.viewStartUpWindows.Name = "viewStartUpWindows";
            this.viewStartUpWindows.OptionsView.ShowGroupPanel = false;
            this.viewStartUpWindows.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewStartUpWindows_CellValueChanged);
            // 
            // colLauncherID
            // 
            this.colLauncherID.Caption = "ID";
            this.colLauncherID.FieldName = "ID";
            this.colLauncherID.MinWidth = 30;
            this.colLauncherID.Name = "colLauncherID";
            this.colLauncherID.OptionsColumn.AllowEdit = false;
            this.colLauncherID.OptionsColumn.ReadOnly = true;
            this.colLauncherID.Width = 112;
            // 
            // colLauncherFullName
            // 
            this.colLauncherFullName.Caption = "Window";
            this.colLauncherFullName.FieldName = "FullName";
            this.colLauncherFullName.MinWidth = 30;
            this.colLauncherFullName.Name = "colLauncherFullName";
            this.colLauncherFullName.OptionsColumn.AllowEdit = false;
            this.colLauncherFullName.OptionsColumn.ReadOnly = true;
            this.colLauncherFullName.Visible = true;
            this.colLauncherFullName.VisibleIndex = 0;
            this.colLauncherFullName.Width = 436;
            // 
            // colLauncherWindowName
            // 
            this.colLauncherWindowName.Caption = "Window Name";
            this.colLauncherWindowName.FieldName = "WindowName";
            this.colLauncherWindowName.MinWidth = 30;
            this.colLauncherWindowName.Name = "colLauncherWindowName";
            this.colLauncherWindowName.OptionsColumn.AllowEdit = false;
            this.colLauncherWindowName.OptionsColumn.ReadOnly = true;
            this.colLauncherWindowName.Width = 112;
            // 
            // colLauncherPriority
            // 
            this.colLauncherPriority.Caption = "Priority";
            this.colLauncherPriority.ColumnEdit = this.txtGridPriority;
            this.colLauncherPriority.FieldName = "Priority";
            this.colLauncherPriority.MinWidth = 30;
            this.colLauncherPriority.Name = "colLauncherPriority";
            this.colLauncherPriority.Visible = true;
            this.colLauncherPriority.VisibleIndex = 2;
            this.colLauncherPriority.Width = 88;
            // 
            // txtGridPriority
            // 
            this.txtGridPriority.AutoHeight = false;
            this.txtGridPriority.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGridPriority.IsFloatValue = false;
            this.txtGridPriority.MaskSettings.Set("mask", "N00");
            this.txtGridPriority.Name = "txtGridPriority";
            // 
            // colLauncherOpenOnStartup
            // 
            this.colLauncherOpenOnStartup.Caption = "Open On Startup";
            this.colLauncherOpenOnStartup.FieldName = "OpenOnStartup";
            this.colLauncherOpenOnStartup.MinWidth = 30;
            this.colLauncherOpenOnStartup.Name = "colLauncherOpenOnStartup";
            this.colLauncherOpenOnStartup.Visible = true;
            this.colLauncherOpenOnStartup.VisibleIndex = 1;
            this.colLauncherOpenOnStartup.Width = 146;
            // 
            // Launcher

            this.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridTemplateLauncher);
            this.Name = "Launcher";
            this.Size = new System.Drawing.Size(740, 581);
            this.Load += new System.EventHandler(this.Launcher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateLauncher.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateLauncher.SplitContainer.Panel2)).EndInit();
            this.gridTemplateLauncher.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateLauncher.SplitContainer)).EndInit();
            this.gridTemplateLauncher.SplitContainer.ResumeLayout(false);
            this.gridTemplateLauncher.ResumeLayout(false);
            this.gridTemplateLauncher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectStartUpWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStartUpWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridPriority)).EndInit();
            
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Launcher()
        {
            this.InitializeComponent();
        }

        private async void Launcher_Load(object sender, EventArgs e)
        {
            // The loading panel covers the grid while the fetch is awaited.
            this.viewStartUpWindows.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var windows = await new EMUserRepository(context).GetStartupWindowsForUserAsync();

                    // Windows marked to open on startup come first, then rows sort by FullName:
                    // (C,false),(B,true),(A,true) gives A, B, C-false last. A BindingList lets
                    // grid edits reach the row objects.
                    gridSelectStartUpWindows.DataSource = new BindingList<EMStartupWindow>(windows
                        .OrderByDescending(w => w.OpenOnStartup)
                        .ThenBy(w => w.FullName)
                        .ToList());
                    viewStartUpWindows.BestFitColumns();
                }
            }
            finally
            {
                // The finally block hides the panel even if the fetch throws.
                viewStartUpWindows.LoadingPanelVisible = false;
            }
        }

        private async void viewStartUpWindows_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The changed row must be an EMStartupWindow; anything else, including null, is
            // skipped.
            var curWindow = viewStartUpWindows.GetRow(e.RowHandle) as EMStartupWindow;
            if (curWindow == null)
                return;

            using (var context = new EMDataContext())
            {
                var userRepo = new EMUserRepository(context);

                // Only these two columns are editable and saved; changes to any other field are
                // ignored.
                switch (e.Column.FieldName)
                {
                    case "OpenOnStartup":
                        // The checkbox's bool is stored as 1 or 0.
                        await userRepo.UserStartupWindowChanged(Globals.LoggedInUser.ID, curWindow.WindowName, (bool)e.Value ? (short)1 : (short)0);
                        break;

                    case "Priority":
                        // A cleared cell gives null, which is saved as priority 0.
                        await userRepo.UserStartupPriorityChanged(Globals.LoggedInUser.ID, curWindow.WindowName, (int?)e.Value ?? 0);
                        break;
                }
            }
        }
    }
}
