/*
 * Hosts a tab pane with one page per record type, such as Project, Contact or Service Ticket. The
 * constructor builds the designer layout, fills each page with a SearchPane for its caption, then
 * selects the page whose caption matches the requested type. SwitchToPage repeats that caption
 * lookup later, so callers must pass the exact caption text.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;

namespace mirevik.Search
{
    public class Search : XtraUserControl
    {
        //composition
        private PanelControl searchPanelControl;
        private TabPane searchTabPane;
        private TabNavigationPage tabNavigationPage1;
        private TabNavigationPage tabNavigationPage2;
        private TabNavigationPage tabNavigationPage3;
        private TabNavigationPage tabNavigationPage4;
        private TabNavigationPage tabNavigationPage5;
        private TabNavigationPage tabNavigationPage6;
        private TabNavigationPage tabNavigationPage7;
        private System.ComponentModel.IContainer components = null;

        public Search(string openToRecordType = "Project")
        {
            // Must run first, because it creates searchTabPane and the captioned pages that the
            // loop below reads.
            InitializeComponent();
            searchTabPane.Pages.ForEach((page) =>
            {
                // Each page gets its own SearchPane built from its caption; for example, the
                // "Service Ticket" page gets new SearchPane("Service Ticket").
                page.Controls.Add(new SearchPane(page.Caption)
                {
                    Dock = DockStyle.Fill,
                });
            });

            //select dedicated OpenToRecordType tab page        
            searchTabPane.SelectedPage = searchTabPane.Pages
                .ToList()
                .Find((page) => page.Caption == openToRecordType)
                as TabNavigationPage;
        }

        /// <summary>
        /// The match is exact and case-sensitive, so "project" finds no page; Find then returns
        /// null, and that null is assigned to SelectedPage.
        /// </summary>
        public void SwitchToPage(string recordType) => searchTabPane.SelectedPage = searchTabPane.Pages
                .ToList()
                .Find((page) => page.Caption == recordType)
                as TabNavigationPage;
        public void OpenInfoPane(string recordType, int id)
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.searchTabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage6 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage7 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            ((System.ComponentModel.ISupportInitialize)(this.searchPanelControl)).BeginInit();
            this.searchPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchTabPane)).BeginInit();
            this.searchTabPane.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchPanelControl
            // 
            this.searchPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.searchPanelControl.Controls.Add(this.searchTabPane);
            this.searchPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchPanelControl.Location = new System.Drawing.Point(0, 0);
            this.searchPanelControl.Margin = new System.Windows.Forms.Padding(0);
            this.searchPanelControl.Name = "searchPanelControl";
            this.searchPanelControl.Size = new System.Drawing.Size(842, 969);
            this.searchPanelControl.TabIndex = 14;
            // 
            // searchTabPane
            // 
            this.searchTabPane.AppearanceButton.Hovered.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.searchTabPane.AppearanceButton.Hovered.Options.UseFont = true;
            this.searchTabPane.AppearanceButton.Normal.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.searchTabPane.AppearanceButton.Normal.Options.UseFont = true;
            this.searchTabPane.AppearanceButton.Pressed.Font = new System.Drawing.Font("Tahoma", 9.857143F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.searchTabPane.AppearanceButton.Pressed.Options.UseFont = true;
            this.searchTabPane.Controls.Add(this.tabNavigationPage1);
            this.searchTabPane.Controls.Add(this.tabNavigationPage3);
            this.searchTabPane.Controls.Add(this.tabNavigationPage2);
            this.searchTabPane.Controls.Add(this.tabNavigationPage4);
            this.searchTabPane.Controls.Add(this.tabNavigationPage5);
            this.searchTabPane.Controls.Add(this.tabNavigationPage6);
            this.searchTabPane.Controls.Add(this.tabNavigationPage7);
            this.searchTabPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchTabPane.Location = new System.Drawing.Point(0, 0);
            this.searchTabPane.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.searchTabPane.Name = "searchTabPane";
            this.searchTabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4,
            this.tabNavigationPage5,
            this.tabNavigationPage6,
            this.tabNavigationPage7});
            this.searchTabPane.RegularSize = new System.Drawing.Size(842, 969);
            this.searchTabPane.SelectedPage = this.tabNavigationPage1;
            this.searchTabPane.Size = new System.Drawing.Size(842, 969);
            this.searchTabPane.TabIndex = 0;
            this.searchTabPane.Text = "tabPane1";
            this.searchTabPane.TransitionAnimationProperties.FrameInterval = 2000;
            this.searchTabPane.TransitionType = DevExpress.Utils.Animation.Transitions.SlideFade;
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(10);
            this.tabNavigationPage1.Caption = "Project";
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(842, 908);
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "Contact";
            this.tabNavigationPage3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(842, 922);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "Company";
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(842, 887);
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "Service Agreement";
            this.tabNavigationPage4.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.Size = new System.Drawing.Size(842, 969);
            // 
            // tabNavigationPage5
            // 
            this.tabNavigationPage5.Caption = "Service Ticket";
            this.tabNavigationPage5.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tabNavigationPage5.Name = "tabNavigationPage5";
            this.tabNavigationPage5.Size = new System.Drawing.Size(842, 969);
            // 
            // tabNavigationPage6
            // 
            this.tabNavigationPage6.Caption = "Serviceable Item";
            this.tabNavigationPage6.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tabNavigationPage6.Name = "tabNavigationPage6";
            this.tabNavigationPage6.Size = new System.Drawing.Size(842, 969);
            // 
            // tabNavigationPage7
            // 
            this.tabNavigationPage7.Caption = "Help Desk Incident";
            this.tabNavigationPage7.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tabNavigationPage7.Name = "tabNavigationPage7";
            this.tabNavigationPage7.Size = new System.Drawing.Size(842, 969);
            // 
            // Search
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchPanelControl);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Search";
            this.Size = new System.Drawing.Size(842, 969);
            ((System.ComponentModel.ISupportInitialize)(this.searchPanelControl)).EndInit();
            this.searchPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchTabPane)).EndInit();
            this.searchTabPane.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
