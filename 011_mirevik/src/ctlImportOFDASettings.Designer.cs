namespace mirevik
{
    public partial class ctlImportOFDASettings
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataLocation;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTableName;
        internal Infragistics.Win.Misc.UltraLabel lblTableName;
        internal Infragistics.Win.Misc.UltraButton btnLoadData;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal System.Windows.Forms.Panel pnlImportSPA;
        internal System.Windows.Forms.Panel pnlImpGrid;
        internal System.Windows.Forms.Panel pnlImportBP;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBPName;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBPCode;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraButton btnImportBP;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSPAExpiration;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSPACustomer;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSPACode;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPAOption;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSPAStart;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPAOptionDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSPADescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboBPAddress;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;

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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btnLoadData = new Infragistics.Win.Misc.UltraButton();
            this.cboTableName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTableName = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDataLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlImportSPA = new System.Windows.Forms.Panel();
            this.cboSPAStart = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cboPAOptionDescription = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cboSPADescription = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cboPAOption = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cboSPAExpiration = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.cboSPACustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboSPACode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlImpGrid = new System.Windows.Forms.Panel();
            this.pnlImportBP = new System.Windows.Forms.Panel();
            this.btnImportBP = new Infragistics.Win.Misc.UltraButton();
            this.cboBPName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboBPCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cboBPAddress = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLocation)).BeginInit();
            this.pnlImportSPA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPAStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPAOptionDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPADescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPAOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPAExpiration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPACustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPACode)).BeginInit();
            this.pnlImportBP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.btnLoadData);
            this.Panel2.Controls.Add(this.cboTableName);
            this.Panel2.Controls.Add(this.lblTableName);
            this.Panel2.Controls.Add(this.UltraLabel2);
            this.Panel2.Controls.Add(this.txtDataLocation);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(668, 32);
            this.Panel2.TabIndex = 1;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Enabled = false;
            this.btnLoadData.Location = new System.Drawing.Point(557, 5);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(103, 22);
            this.btnLoadData.TabIndex = 2;
            this.btnLoadData.Text = "Load Data";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // cboTableName
            // 
            this.cboTableName.AutoSize = false;
            this.cboTableName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboTableName.Location = new System.Drawing.Point(391, 5);
            this.cboTableName.Name = "cboTableName";
            this.cboTableName.Size = new System.Drawing.Size(162, 22);
            this.cboTableName.TabIndex = 1;
            this.cboTableName.SelectionChanged += new System.EventHandler(this.cboTableName_SelectionChanged);
            // 
            // lblTableName
            // 
            this.lblTableName.Location = new System.Drawing.Point(316, 9);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(71, 16);
            this.lblTableName.TabIndex = 9;
            this.lblTableName.Text = "Sheet Name";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(5, 9);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(79, 16);
            this.UltraLabel2.TabIndex = 5;
            this.UltraLabel2.Text = "Data Location";
            // 
            // txtDataLocation
            // 
            this.txtDataLocation.AutoSize = false;
            editorButton1.Text = "Browse";
            editorButton1.Width = 50;
            this.txtDataLocation.ButtonsRight.Add(editorButton1);
            this.txtDataLocation.Location = new System.Drawing.Point(86, 5);
            this.txtDataLocation.Name = "txtDataLocation";
            this.txtDataLocation.Size = new System.Drawing.Size(224, 22);
            this.txtDataLocation.TabIndex = 0;
            this.txtDataLocation.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtDataLocation_EditorButtonClick);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.Title = "Open Data File";
            // 
            // pnlImportSPA
            // 
            this.pnlImportSPA.Controls.Add(this.cboSPAStart);
            this.pnlImportSPA.Controls.Add(this.UltraLabel10);
            this.pnlImportSPA.Controls.Add(this.cboPAOptionDescription);
            this.pnlImportSPA.Controls.Add(this.UltraLabel9);
            this.pnlImportSPA.Controls.Add(this.cboSPADescription);
            this.pnlImportSPA.Controls.Add(this.UltraLabel7);
            this.pnlImportSPA.Controls.Add(this.cboPAOption);
            this.pnlImportSPA.Controls.Add(this.UltraLabel6);
            this.pnlImportSPA.Controls.Add(this.cboSPAExpiration);
            this.pnlImportSPA.Controls.Add(this.UltraLabel5);
            this.pnlImportSPA.Controls.Add(this.UltraButton2);
            this.pnlImportSPA.Controls.Add(this.cboSPACustomer);
            this.pnlImportSPA.Controls.Add(this.UltraLabel3);
            this.pnlImportSPA.Controls.Add(this.cboSPACode);
            this.pnlImportSPA.Controls.Add(this.UltraLabel4);
            this.pnlImportSPA.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlImportSPA.Location = new System.Drawing.Point(0, 90);
            this.pnlImportSPA.Name = "pnlImportSPA";
            this.pnlImportSPA.Size = new System.Drawing.Size(668, 116);
            this.pnlImportSPA.TabIndex = 2;
            // 
            // cboSPAStart
            // 
            this.cboSPAStart.AccessibleDescription = "cont";
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 7.75F;
            this.cboSPAStart.Appearance = appearance1;
            this.cboSPAStart.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSPAStart.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboSPAStart.Location = new System.Drawing.Point(86, 60);
            this.cboSPAStart.Name = "cboSPAStart";
            this.cboSPAStart.Size = new System.Drawing.Size(167, 21);
            this.cboSPAStart.TabIndex = 4;
            this.cboSPAStart.Tag = "@LastName";
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Location = new System.Drawing.Point(5, 63);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(76, 16);
            this.UltraLabel10.TabIndex = 37;
            this.UltraLabel10.Text = "Starts";
            // 
            // cboPAOptionDescription
            // 
            this.cboPAOptionDescription.AccessibleDescription = "cont";
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 7.75F;
            this.cboPAOptionDescription.Appearance = appearance2;
            this.cboPAOptionDescription.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboPAOptionDescription.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboPAOptionDescription.Location = new System.Drawing.Point(391, 60);
            this.cboPAOptionDescription.Name = "cboPAOptionDescription";
            this.cboPAOptionDescription.Size = new System.Drawing.Size(162, 21);
            this.cboPAOptionDescription.TabIndex = 5;
            this.cboPAOptionDescription.Tag = "@LastName";
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Location = new System.Drawing.Point(264, 64);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(125, 16);
            this.UltraLabel9.TabIndex = 35;
            this.UltraLabel9.Text = "PA Option Description";
            // 
            // cboSPADescription
            // 
            this.cboSPADescription.AccessibleDescription = "cont";
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 7.75F;
            this.cboSPADescription.Appearance = appearance3;
            this.cboSPADescription.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSPADescription.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboSPADescription.Location = new System.Drawing.Point(391, 33);
            this.cboSPADescription.Name = "cboSPADescription";
            this.cboSPADescription.Size = new System.Drawing.Size(162, 21);
            this.cboSPADescription.TabIndex = 3;
            this.cboSPADescription.Tag = "@LastName";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(264, 37);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(125, 16);
            this.UltraLabel7.TabIndex = 33;
            this.UltraLabel7.Text = "PA Description";
            // 
            // cboPAOption
            // 
            this.cboPAOption.AccessibleDescription = "cont";
            appearance4.FontData.Name = "Tahoma";
            appearance4.FontData.SizeInPoints = 7.75F;
            this.cboPAOption.Appearance = appearance4;
            this.cboPAOption.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboPAOption.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboPAOption.Location = new System.Drawing.Point(391, 6);
            this.cboPAOption.Name = "cboPAOption";
            this.cboPAOption.Size = new System.Drawing.Size(162, 21);
            this.cboPAOption.TabIndex = 1;
            this.cboPAOption.Tag = "@LastName";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(264, 10);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(123, 16);
            this.UltraLabel6.TabIndex = 31;
            this.UltraLabel6.Text = "PA Option";
            // 
            // cboSPAExpiration
            // 
            this.cboSPAExpiration.AccessibleDescription = "cont";
            appearance5.FontData.Name = "Tahoma";
            appearance5.FontData.SizeInPoints = 7.75F;
            this.cboSPAExpiration.Appearance = appearance5;
            this.cboSPAExpiration.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSPAExpiration.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboSPAExpiration.Location = new System.Drawing.Point(86, 87);
            this.cboSPAExpiration.Name = "cboSPAExpiration";
            this.cboSPAExpiration.Size = new System.Drawing.Size(167, 21);
            this.cboSPAExpiration.TabIndex = 6;
            this.cboSPAExpiration.Tag = "@LastName";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(5, 90);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(76, 16);
            this.UltraLabel5.TabIndex = 29;
            this.UltraLabel5.Text = "Expires";
            // 
            // UltraButton2
            // 
            this.UltraButton2.Location = new System.Drawing.Point(557, 86);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Size = new System.Drawing.Size(103, 22);
            this.UltraButton2.TabIndex = 7;
            this.UltraButton2.Text = "Import Selected";
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // cboSPACustomer
            // 
            this.cboSPACustomer.AccessibleDescription = "cont";
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 7.75F;
            this.cboSPACustomer.Appearance = appearance6;
            this.cboSPACustomer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSPACustomer.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboSPACustomer.Location = new System.Drawing.Point(86, 33);
            this.cboSPACustomer.Name = "cboSPACustomer";
            this.cboSPACustomer.Size = new System.Drawing.Size(167, 21);
            this.cboSPACustomer.TabIndex = 2;
            this.cboSPACustomer.Tag = "@LastName";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(5, 37);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(79, 16);
            this.UltraLabel3.TabIndex = 26;
            this.UltraLabel3.Text = "PA Customer";
            // 
            // cboSPACode
            // 
            this.cboSPACode.AccessibleDescription = "cont";
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 7.75F;
            this.cboSPACode.Appearance = appearance7;
            this.cboSPACode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboSPACode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboSPACode.Location = new System.Drawing.Point(86, 6);
            this.cboSPACode.Name = "cboSPACode";
            this.cboSPACode.Size = new System.Drawing.Size(167, 21);
            this.cboSPACode.TabIndex = 0;
            this.cboSPACode.Tag = "@LastName";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(5, 10);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(76, 16);
            this.UltraLabel4.TabIndex = 24;
            this.UltraLabel4.Text = "PA #";
            // 
            // pnlImpGrid
            // 
            this.pnlImpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImpGrid.Location = new System.Drawing.Point(0, 206);
            this.pnlImpGrid.Name = "pnlImpGrid";
            this.pnlImpGrid.Size = new System.Drawing.Size(668, 252);
            this.pnlImpGrid.TabIndex = 3;
            // 
            // pnlImportBP
            // 
            this.pnlImportBP.Controls.Add(this.cboBPAddress);
            this.pnlImportBP.Controls.Add(this.UltraLabel11);
            this.pnlImportBP.Controls.Add(this.btnImportBP);
            this.pnlImportBP.Controls.Add(this.cboBPName);
            this.pnlImportBP.Controls.Add(this.UltraLabel1);
            this.pnlImportBP.Controls.Add(this.cboBPCode);
            this.pnlImportBP.Controls.Add(this.UltraLabel8);
            this.pnlImportBP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlImportBP.Location = new System.Drawing.Point(0, 32);
            this.pnlImportBP.Name = "pnlImportBP";
            this.pnlImportBP.Size = new System.Drawing.Size(668, 58);
            this.pnlImportBP.TabIndex = 0;
            // 
            // btnImportBP
            // 
            this.btnImportBP.Location = new System.Drawing.Point(557, 5);
            this.btnImportBP.Name = "btnImportBP";
            this.btnImportBP.Size = new System.Drawing.Size(103, 22);
            this.btnImportBP.TabIndex = 22;
            this.btnImportBP.Text = "Import Selected";
            this.btnImportBP.Click += new System.EventHandler(this.btnImportBP_Click);
            // 
            // cboBPName
            // 
            this.cboBPName.AccessibleDescription = "cont";
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 7.75F;
            this.cboBPName.Appearance = appearance8;
            this.cboBPName.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboBPName.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBPName.Location = new System.Drawing.Point(391, 6);
            this.cboBPName.Name = "cboBPName";
            this.cboBPName.Size = new System.Drawing.Size(162, 21);
            this.cboBPName.TabIndex = 1;
            this.cboBPName.Tag = "@LastName";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(264, 10);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(123, 16);
            this.UltraLabel1.TabIndex = 21;
            this.UltraLabel1.Text = "Name / Description";
            // 
            // cboBPCode
            // 
            this.cboBPCode.AccessibleDescription = "cont";
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 7.75F;
            this.cboBPCode.Appearance = appearance9;
            this.cboBPCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboBPCode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBPCode.Location = new System.Drawing.Point(86, 6);
            this.cboBPCode.Name = "cboBPCode";
            this.cboBPCode.Size = new System.Drawing.Size(167, 21);
            this.cboBPCode.TabIndex = 0;
            this.cboBPCode.Tag = "@LastName";
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(5, 10);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(76, 16);
            this.UltraLabel8.TabIndex = 19;
            this.UltraLabel8.Text = "Code";
            // 
            // cboBPAddress
            // 
            this.cboBPAddress.AccessibleDescription = "";
            appearance10.FontData.Name = "Tahoma";
            appearance10.FontData.SizeInPoints = 7.75F;
            this.cboBPAddress.Appearance = appearance10;
            this.cboBPAddress.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboBPAddress.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboBPAddress.Location = new System.Drawing.Point(391, 31);
            this.cboBPAddress.Name = "cboBPAddress";
            this.cboBPAddress.Size = new System.Drawing.Size(162, 21);
            this.cboBPAddress.TabIndex = 23;
            this.cboBPAddress.Tag = "";
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.Location = new System.Drawing.Point(264, 35);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(123, 16);
            this.UltraLabel11.TabIndex = 24;
            this.UltraLabel11.Text = "Address";
            // 
            // ctlImportOFDASettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlImpGrid);
            this.Controls.Add(this.pnlImportSPA);
            this.Controls.Add(this.pnlImportBP);
            this.Controls.Add(this.Panel2);
            this.Name = "ctlImportOFDASettings";
            this.Size = new System.Drawing.Size(668, 458);
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLocation)).EndInit();
            this.pnlImportSPA.ResumeLayout(false);
            this.pnlImportSPA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPAStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPAOptionDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPADescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPAOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPAExpiration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPACustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSPACode)).EndInit();
            this.pnlImportBP.ResumeLayout(false);
            this.pnlImportBP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPAddress)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
