namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlAdvancedGoogleProspecting : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        internal System.Windows.Forms.Panel pnlMapLocation;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel pnlResults;
        DropCompanyLabel _sLocation;

        internal virtual DropCompanyLabel sLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _sLocation;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _sLocation = value;
            }
        }
        GridTemplate GoogleResultsCTL;
        Infragistics.Win.UltraWinGrid.UltraGrid _GoogleResultsGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid GoogleResultsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _GoogleResultsGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_GoogleResultsGrid != null)
                {
                    _GoogleResultsGrid.MouseDown -= GoogleResultsGrid_MouseDown;
                }

                _GoogleResultsGrid = value;
                if (_GoogleResultsGrid != null)
                {
                    _GoogleResultsGrid.MouseDown += GoogleResultsGrid_MouseDown;
                }
            }
        }
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtRadius;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtKeyword;
        internal Infragistics.Win.Misc.UltraButton btnNearbyBuildGrid;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton btnPrevious;
        internal Infragistics.Win.Misc.UltraButton btnNext;
        internal Infragistics.Win.Misc.UltraButton btnResetNearby;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOpenNow;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTextSearchTypes;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtIn;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtLookFor;
        string add2;
        string NextPageLink;
        string PreviousPageLink;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnResetNearby = new Infragistics.Win.Misc.UltraButton();
            this.btnResetNearby.Click += new System.EventHandler(this.btnResetNearby_Click);
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cboOpenNow = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnNearbyBuildGrid = new Infragistics.Win.Misc.UltraButton();
            this.btnNearbyBuildGrid.Click += new System.EventHandler(this.btnNearbyBuildGrid_Click);
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtKeyword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRadius = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMapLocation = new System.Windows.Forms.Panel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cboTextSearchTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLookFor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnPrevious = new Infragistics.Win.Misc.UltraButton();
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnNext = new Infragistics.Win.Misc.UltraButton();
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboOpenNow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtKeyword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRadius).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboTextSearchTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLookFor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraTabControl1).BeginInit();
            this.UltraTabControl1.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.btnResetNearby);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel6);
            this.UltraTabPageControl1.Controls.Add(this.cboOpenNow);
            this.UltraTabPageControl1.Controls.Add(this.btnNearbyBuildGrid);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel3);
            this.UltraTabPageControl1.Controls.Add(this.cboType);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel4);
            this.UltraTabPageControl1.Controls.Add(this.txtName);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel5);
            this.UltraTabPageControl1.Controls.Add(this.txtKeyword);
            this.UltraTabPageControl1.Controls.Add(this.txtRadius);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel2);
            this.UltraTabPageControl1.Controls.Add(this.pnlMapLocation);
            this.UltraTabPageControl1.Controls.Add(this.UltraLabel1);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(809, 191);
            this.btnResetNearby.Location = new System.Drawing.Point(616, 147);
            this.btnResetNearby.Name = "btnResetNearby";
            this.btnResetNearby.Size = new System.Drawing.Size(89, 23);
            this.btnResetNearby.TabIndex = 380;
            this.btnResetNearby.Text = "Reset Form";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(319, 119);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(77, 13);
            this.UltraLabel6.TabIndex = 379;
            this.UltraLabel6.Text = "Open Now?";
            // 
            // cboOpenNow
            // 
            this.cboOpenNow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ValueListItem1.DataValue = "True";
            ValueListItem2.DataValue = "False";
            ValueListItem3.DataValue = "N/A";
            this.cboOpenNow.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3 });
            this.cboOpenNow.Location = new System.Drawing.Point(449, 115);
            this.cboOpenNow.Name = "cboOpenNow";
            this.cboOpenNow.Size = new System.Drawing.Size(100, 21);
            this.cboOpenNow.TabIndex = 378;
            // 
            // btnNearbyBuildGrid
            // 
            this.btnNearbyBuildGrid.Location = new System.Drawing.Point(709, 147);
            this.btnNearbyBuildGrid.Name = "btnNearbyBuildGrid";
            this.btnNearbyBuildGrid.Size = new System.Drawing.Size(89, 23);
            this.btnNearbyBuildGrid.TabIndex = 377;
            this.btnNearbyBuildGrid.Text = "Build Grid";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(319, 95);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(77, 13);
            this.UltraLabel3.TabIndex = 376;
            this.UltraLabel3.Text = "Place Type(s)";
            // 
            // cboType
            // 
            this.cboType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboType.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cboType.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cboType.CheckedListSettings.ListSeparator = "|";
            this.cboType.Location = new System.Drawing.Point(449, 91);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(349, 21);
            this.cboType.TabIndex = 375;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(319, 71);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(122, 13);
            this.UltraLabel4.TabIndex = 374;
            this.UltraLabel4.Text = "Or Supply Name";
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtName.Location = new System.Drawing.Point(449, 67);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(349, 21);
            this.txtName.TabIndex = 373;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(319, 47);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(122, 13);
            this.UltraLabel5.TabIndex = 372;
            this.UltraLabel5.Text = "Supply Keyword";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtKeyword.Location = new System.Drawing.Point(449, 43);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(349, 21);
            this.txtKeyword.TabIndex = 371;
            // 
            // txtRadius
            // 
            this.txtRadius.Location = new System.Drawing.Point(449, 19);
            this.txtRadius.Name = "txtRadius";
            this.txtRadius.Size = new System.Drawing.Size(100, 21);
            this.txtRadius.TabIndex = 3;
            this.txtRadius.Value = 30;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(319, 23);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(122, 15);
            this.UltraLabel2.TabIndex = 2;
            this.UltraLabel2.Text = "Within This Radius";
            // 
            // pnlMapLocation
            // 
            this.pnlMapLocation.Location = new System.Drawing.Point(5, 23);
            this.pnlMapLocation.Name = "pnlMapLocation";
            this.pnlMapLocation.Size = new System.Drawing.Size(299, 165);
            this.pnlMapLocation.TabIndex = 1;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(5, 5);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(299, 15);
            this.UltraLabel1.TabIndex = 0;
            this.UltraLabel1.Text = "Use this as my starting location * (Must Be Geo Coded)";
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.UltraButton1);
            this.UltraTabPageControl2.Controls.Add(this.UltraButton2);
            this.UltraTabPageControl2.Controls.Add(this.UltraLabel7);
            this.UltraTabPageControl2.Controls.Add(this.cboTextSearchTypes);
            this.UltraTabPageControl2.Controls.Add(this.UltraLabel8);
            this.UltraTabPageControl2.Controls.Add(this.txtIn);
            this.UltraTabPageControl2.Controls.Add(this.UltraLabel9);
            this.UltraTabPageControl2.Controls.Add(this.txtLookFor);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(809, 191);
            this.UltraButton1.Location = new System.Drawing.Point(176, 81);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(89, 23);
            this.UltraButton1.TabIndex = 382;
            this.UltraButton1.Text = "Reset Form";
            // 
            // UltraButton2
            // 
            this.UltraButton2.Location = new System.Drawing.Point(269, 81);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Size = new System.Drawing.Size(89, 23);
            this.UltraButton2.TabIndex = 381;
            this.UltraButton2.Text = "Build Grid";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(6, 58);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(79, 13);
            this.UltraLabel7.TabIndex = 376;
            this.UltraLabel7.Text = "Place Type(s)";
            // 
            // cboTextSearchTypes
            // 
            this.cboTextSearchTypes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboTextSearchTypes.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cboTextSearchTypes.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cboTextSearchTypes.CheckedListSettings.ListSeparator = "|";
            this.cboTextSearchTypes.Location = new System.Drawing.Point(88, 54);
            this.cboTextSearchTypes.Name = "cboTextSearchTypes";
            this.cboTextSearchTypes.Size = new System.Drawing.Size(270, 21);
            this.cboTextSearchTypes.TabIndex = 373;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(6, 34);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(79, 13);
            this.UltraLabel8.TabIndex = 375;
            this.UltraLabel8.Text = "In";
            // 
            // txtIn
            // 
            this.txtIn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtIn.Location = new System.Drawing.Point(88, 30);
            this.txtIn.Name = "txtIn";
            this.txtIn.Size = new System.Drawing.Size(270, 21);
            this.txtIn.TabIndex = 372;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Location = new System.Drawing.Point(6, 10);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(79, 13);
            this.UltraLabel9.TabIndex = 374;
            this.UltraLabel9.Text = "Search For *";
            // 
            // txtLookFor
            // 
            this.txtLookFor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtLookFor.Location = new System.Drawing.Point(88, 6);
            this.txtLookFor.Name = "txtLookFor";
            this.txtLookFor.Size = new System.Drawing.Size(270, 21);
            this.txtLookFor.TabIndex = 371;
            // 
            // UltraTabPageControl3
            // 
            this.UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(809, 191);
            // 
            // UltraTabControl1
            // 
            this.UltraTabControl1.Controls.Add(this.UltraTabSharedControlsPage1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl2);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl3);
            this.UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.UltraTabControl1.Name = "UltraTabControl1";
            this.UltraTabControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.UltraTabControl1.Size = new System.Drawing.Size(813, 217);
            this.UltraTabControl1.TabIndex = 0;
            this.UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            UltraTab1.TabPage = this.UltraTabPageControl1;
            UltraTab1.Text = "Nearby Search";
            UltraTab2.TabPage = this.UltraTabPageControl2;
            UltraTab2.Text = "Text Search";
            UltraTab3.TabPage = this.UltraTabPageControl3;
            UltraTab3.Text = "Radar Search";
            UltraTab3.Visible = false;
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2, UltraTab3 });
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(809, 191);
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter1.Location = new System.Drawing.Point(0, 217);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 217;
            this.UltraSplitter1.Size = new System.Drawing.Size(813, 6);
            this.UltraSplitter1.TabIndex = 1;
            // 
            // pnlResults
            // 
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 223);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(813, 299);
            this.pnlResults.TabIndex = 2;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.btnPrevious);
            this.Panel1.Controls.Add(this.btnNext);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 522);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(813, 28);
            this.Panel1.TabIndex = 3;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(2, 3);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(115, 22);
            this.btnPrevious.TabIndex = 3;
            this.btnPrevious.Text = "Previous Page";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNext.Location = new System.Drawing.Point(717, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(94, 22);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Next Page";
            // 
            // ctlAdvancedGoogleProspecting
            // 
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlResults);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(this.UltraTabControl1);
            this.Name = "ctlAdvancedGoogleProspecting";
            this.Size = new System.Drawing.Size(813, 550);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboOpenNow).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtKeyword).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRadius).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            this.UltraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboTextSearchTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLookFor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraTabControl1).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
