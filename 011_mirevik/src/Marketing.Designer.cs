namespace mirevik
{
    partial class Marketing
    {
        private System.ComponentModel.IContainer components;

        internal Infragistics.Win.Misc.UltraLabel Label2;
        internal Infragistics.Win.UltraWinTabControl.UltraTabStripControl UltraTabStripControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal System.Windows.Forms.Panel pnlHost;
        internal System.Windows.Forms.Panel pnlAnswers;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel pnlQuestions;
        internal System.Windows.Forms.Panel pnlAnswerDetails;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton btnPrintAll;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinListView.UltraListView lvwQuestions;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.lvwQuestions = new Infragistics.Win.UltraWinListView.UltraListView();
            this.UltraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlHost = new System.Windows.Forms.Panel();
            this.pnlAnswers = new System.Windows.Forms.Panel();
            this.pnlAnswerDetails = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintAll = new Infragistics.Win.Misc.UltraButton();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.pnlQuestions = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.lvwQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabStripControl1)).BeginInit();
            this.UltraTabStripControl1.SuspendLayout();
            this.UltraTabSharedControlsPage1.SuspendLayout();
            this.pnlHost.SuspendLayout();
            this.pnlAnswers.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.pnlQuestions.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label2.Location = new System.Drawing.Point(1, 1);
            this.Label2.Name = "_Label2";
            this.Label2.Size = new System.Drawing.Size(886, 3);
            this.Label2.TabIndex = 52;
            this.Label2.Visible = false;
            // 
            // lvwQuestions
            // 
            this.lvwQuestions.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lvwQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwQuestions.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this.lvwQuestions.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.lvwQuestions.ItemSettings.DefaultImage = mirevik.My.Resources.Resources.Issue_16x16;
            this.lvwQuestions.ItemSettings.HideSelection = false;
            this.lvwQuestions.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this.lvwQuestions.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Show;
            this.lvwQuestions.Location = new System.Drawing.Point(0, 0);
            this.lvwQuestions.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this.lvwQuestions.MainColumn.AutoSizeMode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.AllItems;
            this.lvwQuestions.MainColumn.DataType = typeof(string);
            this.lvwQuestions.MainColumn.Key = "Question";
            this.lvwQuestions.MainColumn.Text = "Question";
            this.lvwQuestions.MainColumn.VisiblePositionInDetailsView = 0;
            this.lvwQuestions.MainColumn.Width = 270;
            this.lvwQuestions.Name = "_lvwQuestions";
            this.lvwQuestions.ShowGroups = false;
            this.lvwQuestions.Size = new System.Drawing.Size(275, 415);
            this.lvwQuestions.TabIndex = 291;
            this.lvwQuestions.TabStop = false;
            this.lvwQuestions.UseAppStyling = false;
            this.lvwQuestions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lvwQuestions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvwQuestions.ViewSettingsDetails.FullRowSelect = true;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.lvwQuestions.ViewSettingsDetails.SubItemAppearance = appearance1;
            this.lvwQuestions.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Show;
            this.lvwQuestions.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.lvwQuestions.ViewSettingsList.MultiColumn = false;
            this.lvwQuestions.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.lvwQuestions_ItemActivated);
            this.lvwQuestions.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lvwQuestions_ItemSelectionChanged);
            // 
            // UltraTabStripControl1
            // 
            this.UltraTabStripControl1.Controls.Add(this.UltraTabSharedControlsPage1);
            this.UltraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTabStripControl1.Location = new System.Drawing.Point(1, 4);
            this.UltraTabStripControl1.Name = "_UltraTabStripControl1";
            this.UltraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pnlHost});
            this.UltraTabStripControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.UltraTabStripControl1.Size = new System.Drawing.Size(886, 438);
            this.UltraTabStripControl1.TabIndex = 293;
            this.UltraTabStripControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            this.UltraTabStripControl1.TabPadding = new System.Drawing.Size(1, 4);
            this.UltraTabStripControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UltraTabStripControl1_SelectedTabChanged);
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Controls.Add(this.pnlHost);
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(882, 415);
            // 
            // pnlHost
            // 
            this.pnlHost.Controls.Add(this.pnlAnswers);
            this.pnlHost.Controls.Add(this.UltraSplitter1);
            this.pnlHost.Controls.Add(this.pnlQuestions);
            this.pnlHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHost.Location = new System.Drawing.Point(0, 0);
            this.pnlHost.Name = "_pnlHost";
            this.pnlHost.Size = new System.Drawing.Size(882, 415);
            this.pnlHost.TabIndex = 293;
            // 
            // pnlAnswers
            // 
            this.pnlAnswers.Controls.Add(this.pnlAnswerDetails);
            this.pnlAnswers.Controls.Add(this.Panel1);
            this.pnlAnswers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnswers.Location = new System.Drawing.Point(281, 0);
            this.pnlAnswers.Name = "_pnlAnswers";
            this.pnlAnswers.Size = new System.Drawing.Size(601, 415);
            this.pnlAnswers.TabIndex = 2;
            // 
            // pnlAnswerDetails
            // 
            this.pnlAnswerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnswerDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlAnswerDetails.Name = "_pnlAnswerDetails";
            this.pnlAnswerDetails.Size = new System.Drawing.Size(601, 388);
            this.pnlAnswerDetails.TabIndex = 293;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.UltraButton1);
            this.Panel1.Controls.Add(this.btnPrintAll);
            this.Panel1.Controls.Add(this.Button3);
            this.Panel1.Controls.Add(this.Button1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 388);
            this.Panel1.Name = "_Panel1";
            this.Panel1.Size = new System.Drawing.Size(601, 27);
            this.Panel1.TabIndex = 0;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UltraButton1.Location = new System.Drawing.Point(387, 3);
            this.UltraButton1.Name = "_UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(181, 21);
            this.UltraButton1.TabIndex = 3;
            this.UltraButton1.Text = "Print (Entire Survey - Answered)";
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click_1);
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintAll.Location = new System.Drawing.Point(118, 3);
            this.btnPrintAll.Name = "_btnPrintAll";
            this.btnPrintAll.Size = new System.Drawing.Size(97, 21);
            this.btnPrintAll.TabIndex = 2;
            this.btnPrintAll.Text = "Print (All Items)";
            this.btnPrintAll.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // Button3
            // 
            this.Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button3.Location = new System.Drawing.Point(221, 3);
            this.Button3.Name = "_Button3";
            this.Button3.Size = new System.Drawing.Size(160, 21);
            this.Button3.TabIndex = 1;
            this.Button3.Text = "Print (Only Answered Items)";
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Button1
            // 
            this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button1.Location = new System.Drawing.Point(3, 3);
            this.Button1.Name = "_Button1";
            this.Button1.Size = new System.Drawing.Size(109, 21);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Erase / Start Over";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Location = new System.Drawing.Point(275, 0);
            this.UltraSplitter1.Name = "_UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 0;
            this.UltraSplitter1.Size = new System.Drawing.Size(6, 415);
            this.UltraSplitter1.TabIndex = 1;
            // 
            // pnlQuestions
            // 
            this.pnlQuestions.Controls.Add(this.lvwQuestions);
            this.pnlQuestions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlQuestions.Location = new System.Drawing.Point(0, 0);
            this.pnlQuestions.Name = "_pnlQuestions";
            this.pnlQuestions.Size = new System.Drawing.Size(275, 415);
            this.pnlQuestions.TabIndex = 0;
            // 
            // Marketing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraTabStripControl1);
            this.Controls.Add(this.Label2);
            this.Name = "Marketing";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(888, 443);
            ((System.ComponentModel.ISupportInitialize)(this.lvwQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabStripControl1)).EndInit();
            this.UltraTabStripControl1.ResumeLayout(false);
            this.UltraTabSharedControlsPage1.ResumeLayout(false);
            this.pnlHost.ResumeLayout(false);
            this.pnlAnswers.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.pnlQuestions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
