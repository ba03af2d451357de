namespace mirevik
{
    public partial class MyTotals : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox _GroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox4;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox6;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox7;
        private Infragistics.Win.Misc.UltraGroupBox _GroupBox8;
        private Infragistics.Win.Misc.UltraLabel _Label2;
        private Infragistics.Win.Misc.UltraLabel _Label3;
        private Infragistics.Win.Misc.UltraLabel _Label4;
        private Infragistics.Win.Misc.UltraLabel _Label5;
        private Infragistics.Win.Misc.UltraLabel _Label6;
        private Infragistics.Win.Misc.UltraLabel _Label7;
        private Infragistics.Win.Misc.UltraLabel _Label8;
        private Infragistics.Win.Misc.UltraLabel _Label9;
        private Infragistics.Win.Misc.UltraLabel _Label10;
        private Infragistics.Win.Misc.UltraLabel _Label11;
        private Infragistics.Win.Misc.UltraLabel _Label12;
        private Infragistics.Win.UltraWinTree.UltraTree _TreeView1;
        private Infragistics.Win.UltraWinTree.UltraTree _TreeView2;
        private Infragistics.Win.Misc.UltraLabel _Label13;
        private Infragistics.Win.Misc.UltraLabel _Label14;
        private Infragistics.Win.Misc.UltraLabel _Label15;
        private Infragistics.Win.Misc.UltraLabel _Label16;
        private Infragistics.Win.Misc.UltraLabel _Label17;
        private Infragistics.Win.Misc.UltraLabel _Label18;
        private Infragistics.Win.Misc.UltraLabel _Label19;
        private Infragistics.Win.Misc.UltraLabel _Label20;
        private Infragistics.Win.Misc.UltraLabel _Label22;
        private Infragistics.Win.Misc.UltraLabel _Label23;
        private Infragistics.Win.Misc.UltraLabel _Label24;
        private Infragistics.Win.Misc.UltraLabel _Label25;
        private Infragistics.Win.Misc.UltraLabel _Label26;
        private Infragistics.Win.Misc.UltraLabel _Label27;
        private Infragistics.Win.Misc.UltraLabel _Label28;
        private Infragistics.Win.Misc.UltraLabel _Label29;
        private Infragistics.Win.Misc.UltraLabel _Label30;
        private Infragistics.Win.Misc.UltraLabel _Label31;
        private Infragistics.Win.Misc.UltraLabel _Label32;
        private Infragistics.Win.Misc.UltraLabel _Label33;
        private Infragistics.Win.Misc.UltraLabel _Label34;
        private Infragistics.Win.Misc.UltraLabel _Label35;
        private Infragistics.Win.Misc.UltraLabel _Label36;
        private Infragistics.Win.Misc.UltraLabel _Label37;
        private Infragistics.Win.Misc.UltraLabel _mtdBookingsLastYear;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel _Label38;

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox1 { get { return _GroupBox1; } set { _GroupBox1 = value; } }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox2 { get { return _GroupBox2; } set { _GroupBox2 = value; } }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox3 { get { return _GroupBox3; } set { _GroupBox3 = value; } }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox4 { get { return _GroupBox4; } set { _GroupBox4 = value; } }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox5 { get { return _GroupBox5; } set { _GroupBox5 = value; } }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox6 { get { return _GroupBox6; } set { _GroupBox6 = value; } }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox7 { get { return _GroupBox7; } set { _GroupBox7 = value; } }

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox8 { get { return _GroupBox8; } set { _GroupBox8 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label2 { get { return _Label2; } set { _Label2 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label3 { get { return _Label3; } set { _Label3 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label4 { get { return _Label4; } set { _Label4 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label5 { get { return _Label5; } set { _Label5 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label6 { get { return _Label6; } set { _Label6 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label7 { get { return _Label7; } set { _Label7 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label8 { get { return _Label8; } set { _Label8 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label9 { get { return _Label9; } set { _Label9 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label10 { get { return _Label10; } set { _Label10 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label11 { get { return _Label11; } set { _Label11 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label12 { get { return _Label12; } set { _Label12 = value; } }

        internal virtual Infragistics.Win.UltraWinTree.UltraTree TreeView1 { get { return _TreeView1; } set { _TreeView1 = value; } }

        internal virtual Infragistics.Win.UltraWinTree.UltraTree TreeView2 { get { return _TreeView2; } set { _TreeView2 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label13 { get { return _Label13; } set { _Label13 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label14 { get { return _Label14; } set { _Label14 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label15 { get { return _Label15; } set { _Label15 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label16 { get { return _Label16; } set { _Label16 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label17 { get { return _Label17; } set { _Label17 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label18 { get { return _Label18; } set { _Label18 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label19 { get { return _Label19; } set { _Label19 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label20 { get { return _Label20; } set { _Label20 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label22 { get { return _Label22; } set { _Label22 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label23 { get { return _Label23; } set { _Label23 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label24 { get { return _Label24; } set { _Label24 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label25 { get { return _Label25; } set { _Label25 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label26 { get { return _Label26; } set { _Label26 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label27 { get { return _Label27; } set { _Label27 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label28 { get { return _Label28; } set { _Label28 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label29 { get { return _Label29; } set { _Label29 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label30 { get { return _Label30; } set { _Label30 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label31 { get { return _Label31; } set { _Label31 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label32 { get { return _Label32; } set { _Label32 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label33 { get { return _Label33; } set { _Label33 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label34 { get { return _Label34; } set { _Label34 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label35 { get { return _Label35; } set { _Label35 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label36 { get { return _Label36; } set { _Label36 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label37 { get { return _Label37; } set { _Label37 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel mtdBookingsLastYear { get { return _mtdBookingsLastYear; } set { _mtdBookingsLastYear = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1 { get { return _UltraLabel1; } set { _UltraLabel1 = value; } }

        internal virtual Infragistics.Win.Misc.UltraLabel Label38 { get { return _Label38; } set { _Label38 = value; } }

        //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._GroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Label19 = new Infragistics.Win.Misc.UltraLabel();
            this._Label20 = new Infragistics.Win.Misc.UltraLabel();
            this._Label3 = new Infragistics.Win.Misc.UltraLabel();
            this._Label2 = new Infragistics.Win.Misc.UltraLabel();
            this._mtdBookingsLastYear = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._GroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Label37 = new Infragistics.Win.Misc.UltraLabel();
            this._Label38 = new Infragistics.Win.Misc.UltraLabel();
            this._Label22 = new Infragistics.Win.Misc.UltraLabel();
            this._Label23 = new Infragistics.Win.Misc.UltraLabel();
            this._Label24 = new Infragistics.Win.Misc.UltraLabel();
            this._Label4 = new Infragistics.Win.Misc.UltraLabel();
            this._Label5 = new Infragistics.Win.Misc.UltraLabel();
            this._Label6 = new Infragistics.Win.Misc.UltraLabel();
            this._GroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Label28 = new Infragistics.Win.Misc.UltraLabel();
            this._Label29 = new Infragistics.Win.Misc.UltraLabel();
            this._Label30 = new Infragistics.Win.Misc.UltraLabel();
            this._Label10 = new Infragistics.Win.Misc.UltraLabel();
            this._Label11 = new Infragistics.Win.Misc.UltraLabel();
            this._Label12 = new Infragistics.Win.Misc.UltraLabel();
            this._GroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Label25 = new Infragistics.Win.Misc.UltraLabel();
            this._Label26 = new Infragistics.Win.Misc.UltraLabel();
            this._Label27 = new Infragistics.Win.Misc.UltraLabel();
            this._Label7 = new Infragistics.Win.Misc.UltraLabel();
            this._Label8 = new Infragistics.Win.Misc.UltraLabel();
            this._Label9 = new Infragistics.Win.Misc.UltraLabel();
            this._GroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this._TreeView2 = new Infragistics.Win.UltraWinTree.UltraTree();
            this._GroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this._TreeView1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this._GroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Label34 = new Infragistics.Win.Misc.UltraLabel();
            this._Label35 = new Infragistics.Win.Misc.UltraLabel();
            this._Label36 = new Infragistics.Win.Misc.UltraLabel();
            this._Label16 = new Infragistics.Win.Misc.UltraLabel();
            this._Label17 = new Infragistics.Win.Misc.UltraLabel();
            this._Label18 = new Infragistics.Win.Misc.UltraLabel();
            this._GroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Label31 = new Infragistics.Win.Misc.UltraLabel();
            this._Label32 = new Infragistics.Win.Misc.UltraLabel();
            this._Label33 = new Infragistics.Win.Misc.UltraLabel();
            this._Label13 = new Infragistics.Win.Misc.UltraLabel();
            this._Label14 = new Infragistics.Win.Misc.UltraLabel();
            this._Label15 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox1)).BeginInit();
            this._GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox2)).BeginInit();
            this._GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox3)).BeginInit();
            this._GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox4)).BeginInit();
            this._GroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox5)).BeginInit();
            this._GroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TreeView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox6)).BeginInit();
            this._GroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TreeView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox7)).BeginInit();
            this._GroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox8)).BeginInit();
            this._GroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // _GroupBox1
            // 
            this._GroupBox1.Controls.Add(this._Label19);
            this._GroupBox1.Controls.Add(this._Label20);
            this._GroupBox1.Controls.Add(this._Label3);
            this._GroupBox1.Controls.Add(this._Label2);
            this._GroupBox1.Controls.Add(this._mtdBookingsLastYear);
            this._GroupBox1.Controls.Add(this._UltraLabel1);
            this._GroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox1.Location = new System.Drawing.Point(4, 4);
            this._GroupBox1.Name = "_GroupBox1";
            this._GroupBox1.Size = new System.Drawing.Size(320, 120);
            this._GroupBox1.TabIndex = 0;
            this._GroupBox1.Text = "Bookings (Last Year)";
            // 
            // _Label19
            // 
            this._Label19.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label19.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label19.Location = new System.Drawing.Point(88, 83);
            this._Label19.Name = "_Label19";
            this._Label19.Size = new System.Drawing.Size(226, 16);
            this._Label19.TabIndex = 5;
            // 
            // _Label20
            // 
            this._Label20.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label20.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label20.Location = new System.Drawing.Point(88, 55);
            this._Label20.Name = "_Label20";
            this._Label20.Size = new System.Drawing.Size(226, 16);
            this._Label20.TabIndex = 4;
            // 
            // _Label3
            // 
            this._Label3.Location = new System.Drawing.Point(8, 83);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(76, 16);
            this._Label3.TabIndex = 2;
            this._Label3.Text = "Year to Date";
            // 
            // _Label2
            // 
            this._Label2.Location = new System.Drawing.Point(8, 55);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(76, 16);
            this._Label2.TabIndex = 1;
            this._Label2.Text = "Qtr to Date";
            // 
            // _mtdBookingsLastYear
            // 
            this._mtdBookingsLastYear.Location = new System.Drawing.Point(88, 30);
            this._mtdBookingsLastYear.Name = "_mtdBookingsLastYear";
            this._mtdBookingsLastYear.Size = new System.Drawing.Size(226, 16);
            this._mtdBookingsLastYear.TabIndex = 1;
            this._mtdBookingsLastYear.Text = "MTD";
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.Location = new System.Drawing.Point(8, 31);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(51, 15);
            this._UltraLabel1.TabIndex = 0;
            this._UltraLabel1.Text = "MTD";
            // 
            // _GroupBox2
            // 
            this._GroupBox2.Controls.Add(this._Label37);
            this._GroupBox2.Controls.Add(this._Label38);
            this._GroupBox2.Controls.Add(this._Label22);
            this._GroupBox2.Controls.Add(this._Label23);
            this._GroupBox2.Controls.Add(this._Label24);
            this._GroupBox2.Controls.Add(this._Label4);
            this._GroupBox2.Controls.Add(this._Label5);
            this._GroupBox2.Controls.Add(this._Label6);
            this._GroupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox2.Location = new System.Drawing.Point(326, 4);
            this._GroupBox2.Name = "_GroupBox2";
            this._GroupBox2.Size = new System.Drawing.Size(322, 120);
            this._GroupBox2.TabIndex = 1;
            this._GroupBox2.Text = "Bookings (This Year)";
            // 
            // _Label37
            // 
            this._Label37.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label37.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label37.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label37.Location = new System.Drawing.Point(100, 92);
            this._Label37.Name = "_Label37";
            this._Label37.Size = new System.Drawing.Size(214, 16);
            this._Label37.TabIndex = 11;
            // 
            // _Label38
            // 
            this._Label38.Location = new System.Drawing.Point(8, 92);
            this._Label38.Name = "_Label38";
            this._Label38.Size = new System.Drawing.Size(88, 16);
            this._Label38.TabIndex = 10;
            this._Label38.Text = "Current Backlog";
            // 
            // _Label22
            // 
            this._Label22.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label22.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label22.Location = new System.Drawing.Point(100, 70);
            this._Label22.Name = "_Label22";
            this._Label22.Size = new System.Drawing.Size(214, 16);
            this._Label22.TabIndex = 8;
            // 
            // _Label23
            // 
            this._Label23.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label23.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label23.Location = new System.Drawing.Point(100, 48);
            this._Label23.Name = "_Label23";
            this._Label23.Size = new System.Drawing.Size(214, 16);
            this._Label23.TabIndex = 7;
            // 
            // _Label24
            // 
            this._Label24.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label24.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label24.Location = new System.Drawing.Point(100, 26);
            this._Label24.Name = "_Label24";
            this._Label24.Size = new System.Drawing.Size(214, 16);
            this._Label24.TabIndex = 6;
            // 
            // _Label4
            // 
            this._Label4.Location = new System.Drawing.Point(8, 69);
            this._Label4.Name = "_Label4";
            this._Label4.Size = new System.Drawing.Size(87, 16);
            this._Label4.TabIndex = 5;
            this._Label4.Text = "Year to Date";
            // 
            // _Label5
            // 
            this._Label5.Location = new System.Drawing.Point(8, 47);
            this._Label5.Name = "_Label5";
            this._Label5.Size = new System.Drawing.Size(87, 16);
            this._Label5.TabIndex = 4;
            this._Label5.Text = "Qtr to Date";
            // 
            // _Label6
            // 
            this._Label6.Location = new System.Drawing.Point(8, 25);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(87, 16);
            this._Label6.TabIndex = 3;
            this._Label6.Text = "Month to Date";
            // 
            // _GroupBox3
            // 
            this._GroupBox3.Controls.Add(this._Label28);
            this._GroupBox3.Controls.Add(this._Label29);
            this._GroupBox3.Controls.Add(this._Label30);
            this._GroupBox3.Controls.Add(this._Label10);
            this._GroupBox3.Controls.Add(this._Label11);
            this._GroupBox3.Controls.Add(this._Label12);
            this._GroupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox3.Location = new System.Drawing.Point(326, 130);
            this._GroupBox3.Name = "_GroupBox3";
            this._GroupBox3.Size = new System.Drawing.Size(322, 92);
            this._GroupBox3.TabIndex = 3;
            this._GroupBox3.Text = "Sales (This Year)";
            // 
            // _Label28
            // 
            this._Label28.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label28.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label28.Location = new System.Drawing.Point(100, 64);
            this._Label28.Name = "_Label28";
            this._Label28.Size = new System.Drawing.Size(216, 16);
            this._Label28.TabIndex = 8;
            // 
            // _Label29
            // 
            this._Label29.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label29.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label29.Location = new System.Drawing.Point(100, 42);
            this._Label29.Name = "_Label29";
            this._Label29.Size = new System.Drawing.Size(216, 16);
            this._Label29.TabIndex = 7;
            // 
            // _Label30
            // 
            this._Label30.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label30.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label30.Location = new System.Drawing.Point(100, 22);
            this._Label30.Name = "_Label30";
            this._Label30.Size = new System.Drawing.Size(216, 16);
            this._Label30.TabIndex = 6;
            // 
            // _Label10
            // 
            this._Label10.Location = new System.Drawing.Point(8, 64);
            this._Label10.Name = "_Label10";
            this._Label10.Size = new System.Drawing.Size(88, 16);
            this._Label10.TabIndex = 5;
            this._Label10.Text = "Year to Date";
            // 
            // _Label11
            // 
            this._Label11.Location = new System.Drawing.Point(8, 42);
            this._Label11.Name = "_Label11";
            this._Label11.Size = new System.Drawing.Size(88, 16);
            this._Label11.TabIndex = 4;
            this._Label11.Text = "Qtr to Date";
            // 
            // _Label12
            // 
            this._Label12.Location = new System.Drawing.Point(8, 22);
            this._Label12.Name = "_Label12";
            this._Label12.Size = new System.Drawing.Size(88, 16);
            this._Label12.TabIndex = 3;
            this._Label12.Text = "Month to Date";
            // 
            // _GroupBox4
            // 
            this._GroupBox4.Controls.Add(this._Label25);
            this._GroupBox4.Controls.Add(this._Label26);
            this._GroupBox4.Controls.Add(this._Label27);
            this._GroupBox4.Controls.Add(this._Label7);
            this._GroupBox4.Controls.Add(this._Label8);
            this._GroupBox4.Controls.Add(this._Label9);
            this._GroupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox4.Location = new System.Drawing.Point(4, 130);
            this._GroupBox4.Name = "_GroupBox4";
            this._GroupBox4.Size = new System.Drawing.Size(320, 92);
            this._GroupBox4.TabIndex = 2;
            this._GroupBox4.Text = "Sales (Last Year)";
            // 
            // _Label25
            // 
            this._Label25.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label25.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label25.Location = new System.Drawing.Point(88, 65);
            this._Label25.Name = "_Label25";
            this._Label25.Size = new System.Drawing.Size(226, 16);
            this._Label25.TabIndex = 8;
            // 
            // _Label26
            // 
            this._Label26.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label26.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label26.Location = new System.Drawing.Point(88, 43);
            this._Label26.Name = "_Label26";
            this._Label26.Size = new System.Drawing.Size(226, 16);
            this._Label26.TabIndex = 7;
            // 
            // _Label27
            // 
            this._Label27.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label27.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label27.Location = new System.Drawing.Point(88, 22);
            this._Label27.Name = "_Label27";
            this._Label27.Size = new System.Drawing.Size(226, 16);
            this._Label27.TabIndex = 6;
            // 
            // _Label7
            // 
            this._Label7.Location = new System.Drawing.Point(8, 65);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new System.Drawing.Size(76, 16);
            this._Label7.TabIndex = 5;
            this._Label7.Text = "Year to Date";
            // 
            // _Label8
            // 
            this._Label8.Location = new System.Drawing.Point(8, 43);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new System.Drawing.Size(76, 16);
            this._Label8.TabIndex = 4;
            this._Label8.Text = "Qtr to Date";
            // 
            // _Label9
            // 
            this._Label9.Location = new System.Drawing.Point(8, 22);
            this._Label9.Name = "_Label9";
            this._Label9.Size = new System.Drawing.Size(76, 16);
            this._Label9.TabIndex = 3;
            this._Label9.Text = "Month to Date";
            // 
            // _GroupBox5
            // 
            this._GroupBox5.Controls.Add(this._TreeView2);
            this._GroupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox5.Location = new System.Drawing.Point(326, 226);
            this._GroupBox5.Name = "_GroupBox5";
            this._GroupBox5.Size = new System.Drawing.Size(322, 164);
            this._GroupBox5.TabIndex = 5;
            this._GroupBox5.Text = "Product Mix Est. (This Year)";
            // 
            // _TreeView2
            // 
            this._TreeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TreeView2.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._TreeView2.Location = new System.Drawing.Point(3, 16);
            this._TreeView2.Name = "_TreeView2";
            this._TreeView2.Size = new System.Drawing.Size(316, 145);
            this._TreeView2.TabIndex = 1;
            // 
            // _GroupBox6
            // 
            this._GroupBox6.Controls.Add(this._TreeView1);
            this._GroupBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox6.Location = new System.Drawing.Point(4, 226);
            this._GroupBox6.Name = "_GroupBox6";
            this._GroupBox6.Size = new System.Drawing.Size(320, 164);
            this._GroupBox6.TabIndex = 4;
            this._GroupBox6.Text = "Product Mix Est. Bookings (Last Year)";
            // 
            // _TreeView1
            // 
            this._TreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TreeView1.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._TreeView1.Location = new System.Drawing.Point(3, 16);
            this._TreeView1.Name = "_TreeView1";
            this._TreeView1.Size = new System.Drawing.Size(314, 145);
            this._TreeView1.TabIndex = 0;
            // 
            // _GroupBox7
            // 
            this._GroupBox7.Controls.Add(this._Label34);
            this._GroupBox7.Controls.Add(this._Label35);
            this._GroupBox7.Controls.Add(this._Label36);
            this._GroupBox7.Controls.Add(this._Label16);
            this._GroupBox7.Controls.Add(this._Label17);
            this._GroupBox7.Controls.Add(this._Label18);
            this._GroupBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox7.Location = new System.Drawing.Point(326, 394);
            this._GroupBox7.Name = "_GroupBox7";
            this._GroupBox7.Size = new System.Drawing.Size(322, 82);
            this._GroupBox7.TabIndex = 7;
            this._GroupBox7.Text = "Client Meetings (This Year)";
            // 
            // _Label34
            // 
            this._Label34.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label34.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label34.Location = new System.Drawing.Point(88, 56);
            this._Label34.Name = "_Label34";
            this._Label34.Size = new System.Drawing.Size(228, 16);
            this._Label34.TabIndex = 11;
            // 
            // _Label35
            // 
            this._Label35.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label35.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label35.Location = new System.Drawing.Point(88, 38);
            this._Label35.Name = "_Label35";
            this._Label35.Size = new System.Drawing.Size(228, 16);
            this._Label35.TabIndex = 10;
            // 
            // _Label36
            // 
            this._Label36.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label36.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label36.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label36.Location = new System.Drawing.Point(88, 20);
            this._Label36.Name = "_Label36";
            this._Label36.Size = new System.Drawing.Size(228, 16);
            this._Label36.TabIndex = 9;
            // 
            // _Label16
            // 
            this._Label16.Location = new System.Drawing.Point(8, 56);
            this._Label16.Name = "_Label16";
            this._Label16.Size = new System.Drawing.Size(76, 16);
            this._Label16.TabIndex = 8;
            this._Label16.Text = "Year to Date";
            // 
            // _Label17
            // 
            this._Label17.Location = new System.Drawing.Point(8, 38);
            this._Label17.Name = "_Label17";
            this._Label17.Size = new System.Drawing.Size(76, 16);
            this._Label17.TabIndex = 7;
            this._Label17.Text = "Qtr to Date";
            // 
            // _Label18
            // 
            this._Label18.Location = new System.Drawing.Point(8, 20);
            this._Label18.Name = "_Label18";
            this._Label18.Size = new System.Drawing.Size(76, 16);
            this._Label18.TabIndex = 6;
            this._Label18.Text = "Month to Date";
            // 
            // _GroupBox8
            // 
            this._GroupBox8.Controls.Add(this._Label31);
            this._GroupBox8.Controls.Add(this._Label32);
            this._GroupBox8.Controls.Add(this._Label33);
            this._GroupBox8.Controls.Add(this._Label13);
            this._GroupBox8.Controls.Add(this._Label14);
            this._GroupBox8.Controls.Add(this._Label15);
            this._GroupBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GroupBox8.Location = new System.Drawing.Point(4, 394);
            this._GroupBox8.Name = "_GroupBox8";
            this._GroupBox8.Size = new System.Drawing.Size(320, 82);
            this._GroupBox8.TabIndex = 6;
            this._GroupBox8.Text = "Client Meetings (Last Year)";
            // 
            // _Label31
            // 
            this._Label31.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label31.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label31.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label31.Location = new System.Drawing.Point(88, 56);
            this._Label31.Name = "_Label31";
            this._Label31.Size = new System.Drawing.Size(226, 16);
            this._Label31.TabIndex = 11;
            // 
            // _Label32
            // 
            this._Label32.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label32.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label32.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label32.Location = new System.Drawing.Point(88, 38);
            this._Label32.Name = "_Label32";
            this._Label32.Size = new System.Drawing.Size(226, 16);
            this._Label32.TabIndex = 10;
            // 
            // _Label33
            // 
            this._Label33.BackColorInternal = System.Drawing.SystemColors.Control;
            this._Label33.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._Label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label33.Location = new System.Drawing.Point(88, 20);
            this._Label33.Name = "_Label33";
            this._Label33.Size = new System.Drawing.Size(226, 16);
            this._Label33.TabIndex = 9;
            // 
            // _Label13
            // 
            this._Label13.Location = new System.Drawing.Point(8, 56);
            this._Label13.Name = "_Label13";
            this._Label13.Size = new System.Drawing.Size(76, 16);
            this._Label13.TabIndex = 8;
            this._Label13.Text = "Year to Date";
            // 
            // _Label14
            // 
            this._Label14.Location = new System.Drawing.Point(8, 38);
            this._Label14.Name = "_Label14";
            this._Label14.Size = new System.Drawing.Size(76, 16);
            this._Label14.TabIndex = 7;
            this._Label14.Text = "Qtr to Date";
            // 
            // _Label15
            // 
            this._Label15.Location = new System.Drawing.Point(8, 20);
            this._Label15.Name = "_Label15";
            this._Label15.Size = new System.Drawing.Size(76, 16);
            this._Label15.TabIndex = 6;
            this._Label15.Text = "Month to Date";
            // 
            // MyTotals
            // 
            this.AccessibleDescription = "My Totals";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this._GroupBox7);
            this.Controls.Add(this._GroupBox8);
            this.Controls.Add(this._GroupBox5);
            this.Controls.Add(this._GroupBox6);
            this.Controls.Add(this._GroupBox3);
            this.Controls.Add(this._GroupBox4);
            this.Controls.Add(this._GroupBox2);
            this.Controls.Add(this._GroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.Name = "MyTotals";
            this.Size = new System.Drawing.Size(668, 497);
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox1)).EndInit();
            this._GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox2)).EndInit();
            this._GroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox3)).EndInit();
            this._GroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox4)).EndInit();
            this._GroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox5)).EndInit();
            this._GroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._TreeView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox6)).EndInit();
            this._GroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._TreeView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox7)).EndInit();
            this._GroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GroupBox8)).EndInit();
            this._GroupBox8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
