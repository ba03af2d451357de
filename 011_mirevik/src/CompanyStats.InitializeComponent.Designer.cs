namespace mirevik
{
    public partial class CompanyStats : System.Windows.Forms.UserControl
    {

        [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            _ListView1 = new System.Windows.Forms.ListView();
            _ListView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(ListView1_ItemCheck);
            _ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            _Panel1 = new System.Windows.Forms.Panel();
            _Label38 = new Infragistics.Win.Misc.UltraLabel();
            _Label39 = new Infragistics.Win.Misc.UltraLabel();
            _Label36 = new Infragistics.Win.Misc.UltraLabel();
            _ListView14 = new System.Windows.Forms.ListView();
            _ColumnHeader32 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader33 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader34 = new System.Windows.Forms.ColumnHeader();
            _Label37 = new Infragistics.Win.Misc.UltraLabel();
            _ListView15 = new System.Windows.Forms.ListView();
            _ColumnHeader35 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader36 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader37 = new System.Windows.Forms.ColumnHeader();
            _Label34 = new Infragistics.Win.Misc.UltraLabel();
            _ListView8 = new System.Windows.Forms.ListView();
            _ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader27 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader28 = new System.Windows.Forms.ColumnHeader();
            _Label35 = new Infragistics.Win.Misc.UltraLabel();
            _ListView13 = new System.Windows.Forms.ListView();
            _ColumnHeader29 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader30 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader31 = new System.Windows.Forms.ColumnHeader();
            _Label31 = new Infragistics.Win.Misc.UltraLabel();
            _ListView11 = new System.Windows.Forms.ListView();
            _ColumnHeader20 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader21 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader22 = new System.Windows.Forms.ColumnHeader();
            _Label32 = new Infragistics.Win.Misc.UltraLabel();
            _ListView12 = new System.Windows.Forms.ListView();
            _ColumnHeader23 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader24 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader25 = new System.Windows.Forms.ColumnHeader();
            _Label19 = new Infragistics.Win.Misc.UltraLabel();
            _ListView10 = new System.Windows.Forms.ListView();
            _ColumnHeader15 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader17 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader16 = new System.Windows.Forms.ColumnHeader();
            _Label7 = new Infragistics.Win.Misc.UltraLabel();
            _ListView9 = new System.Windows.Forms.ListView();
            _ColumnHeader12 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader13 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader14 = new System.Windows.Forms.ColumnHeader();
            _Label28 = new Infragistics.Win.Misc.UltraLabel();
            _ListView6 = new System.Windows.Forms.ListView();
            _ColumnHeader41 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader42 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader43 = new System.Windows.Forms.ColumnHeader();
            _Label29 = new Infragistics.Win.Misc.UltraLabel();
            _ListView7 = new System.Windows.Forms.ListView();
            _ColumnHeader38 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader39 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader40 = new System.Windows.Forms.ColumnHeader();
            _Label27 = new Infragistics.Win.Misc.UltraLabel();
            _ListView5 = new System.Windows.Forms.ListView();
            _ColumnHeader10 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader26 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader11 = new System.Windows.Forms.ColumnHeader();
            _Label26 = new Infragistics.Win.Misc.UltraLabel();
            _ListView4 = new System.Windows.Forms.ListView();
            _ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
            _Label20 = new Infragistics.Win.Misc.UltraLabel();
            _Label21 = new Infragistics.Win.Misc.UltraLabel();
            _Label22 = new Infragistics.Win.Misc.UltraLabel();
            _Label23 = new Infragistics.Win.Misc.UltraLabel();
            _Label18 = new Infragistics.Win.Misc.UltraLabel();
            _ListView3 = new System.Windows.Forms.ListView();
            _ColumnHeader8 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader18 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader9 = new System.Windows.Forms.ColumnHeader();
            _Label17 = new Infragistics.Win.Misc.UltraLabel();
            _ListView2 = new System.Windows.Forms.ListView();
            _ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader19 = new System.Windows.Forms.ColumnHeader();
            _ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            _Label12 = new Infragistics.Win.Misc.UltraLabel();
            _Label13 = new Infragistics.Win.Misc.UltraLabel();
            _Label14 = new Infragistics.Win.Misc.UltraLabel();
            _Label15 = new Infragistics.Win.Misc.UltraLabel();
            _Label16 = new Infragistics.Win.Misc.UltraLabel();
            _Label8 = new Infragistics.Win.Misc.UltraLabel();
            _Label9 = new Infragistics.Win.Misc.UltraLabel();
            _Label10 = new Infragistics.Win.Misc.UltraLabel();
            _Label11 = new Infragistics.Win.Misc.UltraLabel();
            _Label5 = new Infragistics.Win.Misc.UltraLabel();
            _Label6 = new Infragistics.Win.Misc.UltraLabel();
            _Label4 = new Infragistics.Win.Misc.UltraLabel();
            _Label3 = new Infragistics.Win.Misc.UltraLabel();
            _Label2 = new Infragistics.Win.Misc.UltraLabel();
            _GroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            _AxAeEntrybox4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntrybox3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _Label30 = new Infragistics.Win.Misc.UltraLabel();
            _Label33 = new Infragistics.Win.Misc.UltraLabel();
            _Label25 = new Infragistics.Win.Misc.UltraLabel();
            _Label24 = new Infragistics.Win.Misc.UltraLabel();
            _Button3 = new Infragistics.Win.Misc.UltraButton();
            _Button3.Click += new System.EventHandler(Button3_Click);
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _Button1.Click += new System.EventHandler(Button1_Click);
            _Panel2 = new System.Windows.Forms.Panel();
            _Panel5 = new System.Windows.Forms.Panel();
            _UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            _Panel4 = new System.Windows.Forms.Panel();
            _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            _Panel3 = new System.Windows.Forms.Panel();
            _Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_GroupBox1).BeginInit();
            _GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox1).BeginInit();
            _Panel2.SuspendLayout();
            _Panel5.SuspendLayout();
            _Panel4.SuspendLayout();
            _Panel3.SuspendLayout();
            SuspendLayout();
            // 
            // _ListView1
            // 
            _ListView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView1.CheckBoxes = true;
            _ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader1 });
            _ListView1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            _ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView1.Location = new System.Drawing.Point(3, 3);
            _ListView1.Name = "_ListView1";
            _ListView1.Size = new System.Drawing.Size(194, 383);
            _ListView1.TabIndex = 0;
            _ListView1.UseCompatibleStateImageBehavior = false;
            _ListView1.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader1
            // 
            _ColumnHeader1.Text = "Salesperson";
            _ColumnHeader1.Width = 167;
            // 
            // _Panel1
            // 
            _Panel1.AutoScroll = true;
            _Panel1.Controls.Add(_Label38);
            _Panel1.Controls.Add(_Label39);
            _Panel1.Controls.Add(_Label36);
            _Panel1.Controls.Add(_ListView14);
            _Panel1.Controls.Add(_Label37);
            _Panel1.Controls.Add(_ListView15);
            _Panel1.Controls.Add(_Label34);
            _Panel1.Controls.Add(_ListView8);
            _Panel1.Controls.Add(_Label35);
            _Panel1.Controls.Add(_ListView13);
            _Panel1.Controls.Add(_Label31);
            _Panel1.Controls.Add(_ListView11);
            _Panel1.Controls.Add(_Label32);
            _Panel1.Controls.Add(_ListView12);
            _Panel1.Controls.Add(_Label19);
            _Panel1.Controls.Add(_ListView10);
            _Panel1.Controls.Add(_Label7);
            _Panel1.Controls.Add(_ListView9);
            _Panel1.Controls.Add(_Label28);
            _Panel1.Controls.Add(_ListView6);
            _Panel1.Controls.Add(_Label29);
            _Panel1.Controls.Add(_ListView7);
            _Panel1.Controls.Add(_Label27);
            _Panel1.Controls.Add(_ListView5);
            _Panel1.Controls.Add(_Label26);
            _Panel1.Controls.Add(_ListView4);
            _Panel1.Controls.Add(_Label20);
            _Panel1.Controls.Add(_Label21);
            _Panel1.Controls.Add(_Label22);
            _Panel1.Controls.Add(_Label23);
            _Panel1.Controls.Add(_Label18);
            _Panel1.Controls.Add(_ListView3);
            _Panel1.Controls.Add(_Label17);
            _Panel1.Controls.Add(_ListView2);
            _Panel1.Controls.Add(_Label12);
            _Panel1.Controls.Add(_Label13);
            _Panel1.Controls.Add(_Label14);
            _Panel1.Controls.Add(_Label15);
            _Panel1.Controls.Add(_Label16);
            _Panel1.Controls.Add(_Label8);
            _Panel1.Controls.Add(_Label9);
            _Panel1.Controls.Add(_Label10);
            _Panel1.Controls.Add(_Label11);
            _Panel1.Controls.Add(_Label5);
            _Panel1.Controls.Add(_Label6);
            _Panel1.Controls.Add(_Label4);
            _Panel1.Controls.Add(_Label3);
            _Panel1.Controls.Add(_Label2);
            _Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel1.Location = new System.Drawing.Point(0, 0);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(456, 308);
            _Panel1.TabIndex = 2;
            // 
            // _Label38
            // 
            _Label38.Location = new System.Drawing.Point(360, 68);
            _Label38.Name = "_Label38";
            _Label38.Size = new System.Drawing.Size(94, 16);
            _Label38.TabIndex = 49;
            // 
            // _Label39
            // 
            _Label39.Location = new System.Drawing.Point(222, 68);
            _Label39.Name = "_Label39";
            _Label39.Size = new System.Drawing.Size(134, 16);
            _Label39.TabIndex = 48;
            _Label39.Text = "Avg Aging";
            // 
            // _Label36
            // 
            _Label36.Location = new System.Drawing.Point(6, 240);
            _Label36.Name = "_Label36";
            _Label36.Size = new System.Drawing.Size(242, 16);
            _Label36.TabIndex = 47;
            _Label36.Text = "Booking Ratio (Project Type)";
            // 
            // _ListView14
            // 
            _ListView14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView14.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader32, _ColumnHeader33, _ColumnHeader34 });
            _ListView14.FullRowSelect = true;
            _ListView14.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView14.Location = new System.Drawing.Point(6, 256);
            _ListView14.Name = "_ListView14";
            _ListView14.Size = new System.Drawing.Size(242, 97);
            _ListView14.TabIndex = 46;
            _ListView14.UseCompatibleStateImageBehavior = false;
            _ListView14.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader32
            // 
            _ColumnHeader32.Text = "Project Type";
            _ColumnHeader32.Width = 120;
            // 
            // _ColumnHeader33
            // 
            _ColumnHeader33.Text = "#";
            _ColumnHeader33.Width = 40;
            // 
            // _ColumnHeader34
            // 
            _ColumnHeader34.Text = "Ratio";
            // 
            // _Label37
            // 
            _Label37.Location = new System.Drawing.Point(252, 240);
            _Label37.Name = "_Label37";
            _Label37.Size = new System.Drawing.Size(240, 16);
            _Label37.TabIndex = 45;
            _Label37.Text = "Booking Ratio (Market Type)";
            // 
            // _ListView15
            // 
            _ListView15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView15.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader35, _ColumnHeader36, _ColumnHeader37 });
            _ListView15.FullRowSelect = true;
            _ListView15.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView15.Location = new System.Drawing.Point(252, 256);
            _ListView15.Name = "_ListView15";
            _ListView15.Size = new System.Drawing.Size(240, 97);
            _ListView15.TabIndex = 44;
            _ListView15.UseCompatibleStateImageBehavior = false;
            _ListView15.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader35
            // 
            _ColumnHeader35.Text = "Market Type";
            _ColumnHeader35.Width = 120;
            // 
            // _ColumnHeader36
            // 
            _ColumnHeader36.Text = "#";
            _ColumnHeader36.Width = 40;
            // 
            // _ColumnHeader37
            // 
            _ColumnHeader37.Text = "Ratio";
            // 
            // _Label34
            // 
            _Label34.Location = new System.Drawing.Point(5, 121);
            _Label34.Name = "_Label34";
            _Label34.Size = new System.Drawing.Size(242, 16);
            _Label34.TabIndex = 43;
            _Label34.Text = "Avg Days to Book (Project Type)";
            // 
            // _ListView8
            // 
            _ListView8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView8.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader2, _ColumnHeader27, _ColumnHeader28 });
            _ListView8.FullRowSelect = true;
            _ListView8.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView8.Location = new System.Drawing.Point(3, 137);
            _ListView8.Name = "_ListView8";
            _ListView8.Size = new System.Drawing.Size(242, 97);
            _ListView8.TabIndex = 42;
            _ListView8.UseCompatibleStateImageBehavior = false;
            _ListView8.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader2
            // 
            _ColumnHeader2.Text = "Project Type";
            _ColumnHeader2.Width = 120;
            // 
            // _ColumnHeader27
            // 
            _ColumnHeader27.Text = "#";
            _ColumnHeader27.Width = 40;
            // 
            // _ColumnHeader28
            // 
            _ColumnHeader28.Text = "Avg (days)";
            // 
            // _Label35
            // 
            _Label35.Location = new System.Drawing.Point(251, 121);
            _Label35.Name = "_Label35";
            _Label35.Size = new System.Drawing.Size(240, 16);
            _Label35.TabIndex = 41;
            _Label35.Text = "Avg Days to Book (Market Type)";
            // 
            // _ListView13
            // 
            _ListView13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView13.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader29, _ColumnHeader30, _ColumnHeader31 });
            _ListView13.FullRowSelect = true;
            _ListView13.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView13.Location = new System.Drawing.Point(251, 137);
            _ListView13.Name = "_ListView13";
            _ListView13.Size = new System.Drawing.Size(240, 97);
            _ListView13.TabIndex = 40;
            _ListView13.UseCompatibleStateImageBehavior = false;
            _ListView13.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader29
            // 
            _ColumnHeader29.Text = "Market Type";
            _ColumnHeader29.Width = 120;
            // 
            // _ColumnHeader30
            // 
            _ColumnHeader30.Text = "#";
            _ColumnHeader30.Width = 40;
            // 
            // _ColumnHeader31
            // 
            _ColumnHeader31.Text = "Avg (days)";
            // 
            // _Label31
            // 
            _Label31.Location = new System.Drawing.Point(5, 360);
            _Label31.Name = "_Label31";
            _Label31.Size = new System.Drawing.Size(242, 16);
            _Label31.TabIndex = 39;
            _Label31.Text = "Avg Meetings to Book (Project Type)";
            // 
            // _ListView11
            // 
            _ListView11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView11.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader20, _ColumnHeader21, _ColumnHeader22 });
            _ListView11.FullRowSelect = true;
            _ListView11.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView11.Location = new System.Drawing.Point(5, 376);
            _ListView11.Name = "_ListView11";
            _ListView11.Size = new System.Drawing.Size(242, 97);
            _ListView11.TabIndex = 38;
            _ListView11.UseCompatibleStateImageBehavior = false;
            _ListView11.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader20
            // 
            _ColumnHeader20.Text = "Project Type";
            _ColumnHeader20.Width = 120;
            // 
            // _ColumnHeader21
            // 
            _ColumnHeader21.Text = "#";
            _ColumnHeader21.Width = 40;
            // 
            // _ColumnHeader22
            // 
            _ColumnHeader22.Text = "Avg (hrs)";
            // 
            // _Label32
            // 
            _Label32.Location = new System.Drawing.Point(251, 360);
            _Label32.Name = "_Label32";
            _Label32.Size = new System.Drawing.Size(240, 16);
            _Label32.TabIndex = 37;
            _Label32.Text = "Avg Meetings to Book (Market Type)";
            // 
            // _ListView12
            // 
            _ListView12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView12.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader23, _ColumnHeader24, _ColumnHeader25 });
            _ListView12.FullRowSelect = true;
            _ListView12.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView12.Location = new System.Drawing.Point(251, 376);
            _ListView12.Name = "_ListView12";
            _ListView12.Size = new System.Drawing.Size(240, 97);
            _ListView12.TabIndex = 36;
            _ListView12.UseCompatibleStateImageBehavior = false;
            _ListView12.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader23
            // 
            _ColumnHeader23.Text = "Market Type";
            _ColumnHeader23.Width = 120;
            // 
            // _ColumnHeader24
            // 
            _ColumnHeader24.Text = "#";
            _ColumnHeader24.Width = 40;
            // 
            // _ColumnHeader25
            // 
            _ColumnHeader25.Text = "Avg (hrs)";
            // 
            // _Label19
            // 
            _Label19.Location = new System.Drawing.Point(6, 479);
            _Label19.Name = "_Label19";
            _Label19.Size = new System.Drawing.Size(242, 16);
            _Label19.TabIndex = 35;
            _Label19.Text = "Avg Aging (Terms of Sale)";
            // 
            // _ListView10
            // 
            _ListView10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView10.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader15, _ColumnHeader17, _ColumnHeader16 });
            _ListView10.FullRowSelect = true;
            _ListView10.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView10.Location = new System.Drawing.Point(6, 495);
            _ListView10.Name = "_ListView10";
            _ListView10.Size = new System.Drawing.Size(242, 97);
            _ListView10.TabIndex = 34;
            _ListView10.UseCompatibleStateImageBehavior = false;
            _ListView10.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader15
            // 
            _ColumnHeader15.Text = "Terms";
            _ColumnHeader15.Width = 120;
            // 
            // _ColumnHeader17
            // 
            _ColumnHeader17.Text = "#";
            _ColumnHeader17.Width = 40;
            // 
            // _ColumnHeader16
            // 
            _ColumnHeader16.Text = "Avg (dys)";
            // 
            // _Label7
            // 
            _Label7.Location = new System.Drawing.Point(5, 597);
            _Label7.Name = "_Label7";
            _Label7.Size = new System.Drawing.Size(243, 16);
            _Label7.TabIndex = 33;
            _Label7.Text = "Bids Won/Lost (Project Type)";
            // 
            // _ListView9
            // 
            _ListView9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView9.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader12, _ColumnHeader13, _ColumnHeader14 });
            _ListView9.FullRowSelect = true;
            _ListView9.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView9.Location = new System.Drawing.Point(5, 613);
            _ListView9.Name = "_ListView9";
            _ListView9.Size = new System.Drawing.Size(243, 97);
            _ListView9.TabIndex = 32;
            _ListView9.UseCompatibleStateImageBehavior = false;
            _ListView9.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader12
            // 
            _ColumnHeader12.Text = "Project Type";
            _ColumnHeader12.Width = 115;
            // 
            // _ColumnHeader13
            // 
            _ColumnHeader13.Text = "Won";
            _ColumnHeader13.Width = 50;
            // 
            // _ColumnHeader14
            // 
            _ColumnHeader14.Text = "Lost";
            _ColumnHeader14.Width = 50;
            // 
            // _Label28
            // 
            _Label28.Location = new System.Drawing.Point(252, 848);
            _Label28.Name = "_Label28";
            _Label28.Size = new System.Drawing.Size(242, 16);
            _Label28.TabIndex = 31;
            _Label28.Text = "Avg Bookings (Sales Territory)";
            // 
            // _ListView6
            // 
            _ListView6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView6.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader41, _ColumnHeader42, _ColumnHeader43 });
            _ListView6.FullRowSelect = true;
            _ListView6.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView6.Location = new System.Drawing.Point(252, 864);
            _ListView6.Name = "_ListView6";
            _ListView6.Size = new System.Drawing.Size(242, 104);
            _ListView6.TabIndex = 30;
            _ListView6.UseCompatibleStateImageBehavior = false;
            _ListView6.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader41
            // 
            _ColumnHeader41.Text = "Territory";
            _ColumnHeader41.Width = 115;
            // 
            // _ColumnHeader42
            // 
            _ColumnHeader42.Text = "#";
            _ColumnHeader42.Width = 40;
            // 
            // _ColumnHeader43
            // 
            _ColumnHeader43.Text = "Bookings";
            _ColumnHeader43.Width = 90;
            // 
            // _Label29
            // 
            _Label29.Location = new System.Drawing.Point(6, 848);
            _Label29.Name = "_Label29";
            _Label29.Size = new System.Drawing.Size(242, 16);
            _Label29.TabIndex = 29;
            _Label29.Text = "Avg Bookings (Referred By)";
            // 
            // _ListView7
            // 
            _ListView7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView7.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader38, _ColumnHeader39, _ColumnHeader40 });
            _ListView7.FullRowSelect = true;
            _ListView7.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView7.Location = new System.Drawing.Point(6, 864);
            _ListView7.Name = "_ListView7";
            _ListView7.Size = new System.Drawing.Size(242, 104);
            _ListView7.TabIndex = 28;
            _ListView7.UseCompatibleStateImageBehavior = false;
            _ListView7.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader38
            // 
            _ColumnHeader38.Text = "Referred By";
            _ColumnHeader38.Width = 115;
            // 
            // _ColumnHeader39
            // 
            _ColumnHeader39.Text = "#";
            _ColumnHeader39.Width = 40;
            // 
            // _ColumnHeader40
            // 
            _ColumnHeader40.Text = "Bookings";
            _ColumnHeader40.Width = 90;
            // 
            // _Label27
            // 
            _Label27.Location = new System.Drawing.Point(6, 716);
            _Label27.Name = "_Label27";
            _Label27.Size = new System.Drawing.Size(242, 16);
            _Label27.TabIndex = 27;
            _Label27.Text = "Avg Bookings (Project Type)";
            // 
            // _ListView5
            // 
            _ListView5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView5.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader10, _ColumnHeader26, _ColumnHeader11 });
            _ListView5.FullRowSelect = true;
            _ListView5.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView5.Location = new System.Drawing.Point(6, 732);
            _ListView5.Name = "_ListView5";
            _ListView5.Size = new System.Drawing.Size(242, 110);
            _ListView5.TabIndex = 26;
            _ListView5.UseCompatibleStateImageBehavior = false;
            _ListView5.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader10
            // 
            _ColumnHeader10.Text = "Project Type";
            _ColumnHeader10.Width = 115;
            // 
            // _ColumnHeader26
            // 
            _ColumnHeader26.Text = "#";
            _ColumnHeader26.Width = 40;
            // 
            // _ColumnHeader11
            // 
            _ColumnHeader11.Text = "Bookings";
            _ColumnHeader11.Width = 90;
            // 
            // _Label26
            // 
            _Label26.Location = new System.Drawing.Point(252, 597);
            _Label26.Name = "_Label26";
            _Label26.Size = new System.Drawing.Size(240, 16);
            _Label26.TabIndex = 25;
            _Label26.Text = "Bids Won/Lost (Product Type)";
            // 
            // _ListView4
            // 
            _ListView4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader5, _ColumnHeader6, _ColumnHeader7 });
            _ListView4.FullRowSelect = true;
            _ListView4.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView4.Location = new System.Drawing.Point(252, 613);
            _ListView4.Name = "_ListView4";
            _ListView4.Size = new System.Drawing.Size(240, 97);
            _ListView4.TabIndex = 24;
            _ListView4.UseCompatibleStateImageBehavior = false;
            _ListView4.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader5
            // 
            _ColumnHeader5.Text = "Product Type";
            _ColumnHeader5.Width = 115;
            // 
            // _ColumnHeader6
            // 
            _ColumnHeader6.Text = "Won";
            _ColumnHeader6.Width = 50;
            // 
            // _ColumnHeader7
            // 
            _ColumnHeader7.Text = "Lost";
            _ColumnHeader7.Width = 50;
            // 
            // _Label20
            // 
            _Label20.Location = new System.Drawing.Point(359, 87);
            _Label20.Name = "_Label20";
            _Label20.Size = new System.Drawing.Size(94, 16);
            _Label20.TabIndex = 22;
            // 
            // _Label21
            // 
            _Label21.Location = new System.Drawing.Point(359, 48);
            _Label21.Name = "_Label21";
            _Label21.Size = new System.Drawing.Size(94, 16);
            _Label21.TabIndex = 21;
            // 
            // _Label22
            // 
            _Label22.Location = new System.Drawing.Point(359, 28);
            _Label22.Name = "_Label22";
            _Label22.Size = new System.Drawing.Size(94, 16);
            _Label22.TabIndex = 20;
            // 
            // _Label23
            // 
            _Label23.Location = new System.Drawing.Point(359, 8);
            _Label23.Name = "_Label23";
            _Label23.Size = new System.Drawing.Size(94, 16);
            _Label23.TabIndex = 19;
            // 
            // _Label18
            // 
            _Label18.Location = new System.Drawing.Point(252, 716);
            _Label18.Name = "_Label18";
            _Label18.Size = new System.Drawing.Size(242, 16);
            _Label18.TabIndex = 18;
            _Label18.Text = "Avg Bookings (Market Type)";
            // 
            // _ListView3
            // 
            _ListView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader8, _ColumnHeader18, _ColumnHeader9 });
            _ListView3.FullRowSelect = true;
            _ListView3.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView3.Location = new System.Drawing.Point(252, 732);
            _ListView3.Name = "_ListView3";
            _ListView3.Size = new System.Drawing.Size(242, 110);
            _ListView3.TabIndex = 17;
            _ListView3.UseCompatibleStateImageBehavior = false;
            _ListView3.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader8
            // 
            _ColumnHeader8.Text = "Market";
            _ColumnHeader8.Width = 115;
            // 
            // _ColumnHeader18
            // 
            _ColumnHeader18.Text = "#";
            _ColumnHeader18.Width = 40;
            // 
            // _ColumnHeader9
            // 
            _ColumnHeader9.Text = "Bookings";
            _ColumnHeader9.Width = 90;
            // 
            // _Label17
            // 
            _Label17.Location = new System.Drawing.Point(252, 479);
            _Label17.Name = "_Label17";
            _Label17.Size = new System.Drawing.Size(240, 16);
            _Label17.TabIndex = 16;
            _Label17.Text = "Avg Aging (Contract Types)";
            // 
            // _ListView2
            // 
            _ListView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            _ListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _ColumnHeader3, _ColumnHeader19, _ColumnHeader4 });
            _ListView2.FullRowSelect = true;
            _ListView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            _ListView2.Location = new System.Drawing.Point(252, 495);
            _ListView2.Name = "_ListView2";
            _ListView2.Size = new System.Drawing.Size(240, 97);
            _ListView2.TabIndex = 15;
            _ListView2.UseCompatibleStateImageBehavior = false;
            _ListView2.View = System.Windows.Forms.View.Details;
            // 
            // _ColumnHeader3
            // 
            _ColumnHeader3.Text = "Contract Type";
            _ColumnHeader3.Width = 120;
            // 
            // _ColumnHeader19
            // 
            _ColumnHeader19.Text = "#";
            _ColumnHeader19.Width = 40;
            // 
            // _ColumnHeader4
            // 
            _ColumnHeader4.Text = "Avg (dys)";
            // 
            // _Label12
            // 
            _Label12.Location = new System.Drawing.Point(127, 88);
            _Label12.Name = "_Label12";
            _Label12.Size = new System.Drawing.Size(82, 16);
            _Label12.TabIndex = 14;
            // 
            // _Label13
            // 
            _Label13.Location = new System.Drawing.Point(127, 68);
            _Label13.Name = "_Label13";
            _Label13.Size = new System.Drawing.Size(82, 16);
            _Label13.TabIndex = 13;
            // 
            // _Label14
            // 
            _Label14.Location = new System.Drawing.Point(127, 48);
            _Label14.Name = "_Label14";
            _Label14.Size = new System.Drawing.Size(82, 16);
            _Label14.TabIndex = 12;
            // 
            // _Label15
            // 
            _Label15.Location = new System.Drawing.Point(127, 28);
            _Label15.Name = "_Label15";
            _Label15.Size = new System.Drawing.Size(82, 16);
            _Label15.TabIndex = 11;
            // 
            // _Label16
            // 
            _Label16.Location = new System.Drawing.Point(127, 8);
            _Label16.Name = "_Label16";
            _Label16.Size = new System.Drawing.Size(82, 16);
            _Label16.TabIndex = 10;
            // 
            // _Label8
            // 
            _Label8.Location = new System.Drawing.Point(221, 87);
            _Label8.Name = "_Label8";
            _Label8.Size = new System.Drawing.Size(134, 15);
            _Label8.TabIndex = 8;
            _Label8.Text = "Avg MTNG to Book (hrs)";
            // 
            // _Label9
            // 
            _Label9.Location = new System.Drawing.Point(221, 48);
            _Label9.Name = "_Label9";
            _Label9.Size = new System.Drawing.Size(134, 16);
            _Label9.TabIndex = 7;
            _Label9.Text = "Avg Book to Invoice";
            // 
            // _Label10
            // 
            _Label10.Location = new System.Drawing.Point(221, 28);
            _Label10.Name = "_Label10";
            _Label10.Size = new System.Drawing.Size(134, 16);
            _Label10.TabIndex = 6;
            _Label10.Text = "Avg Days to Invoice";
            // 
            // _Label11
            // 
            _Label11.Location = new System.Drawing.Point(221, 8);
            _Label11.Name = "_Label11";
            _Label11.Size = new System.Drawing.Size(134, 16);
            _Label11.TabIndex = 5;
            _Label11.Text = "Avg days to Booking";
            // 
            // _Label5
            // 
            _Label5.Location = new System.Drawing.Point(8, 88);
            _Label5.Name = "_Label5";
            _Label5.Size = new System.Drawing.Size(100, 16);
            _Label5.TabIndex = 4;
            _Label5.Text = "Ratio";
            // 
            // _Label6
            // 
            _Label6.Location = new System.Drawing.Point(8, 68);
            _Label6.Name = "_Label6";
            _Label6.Size = new System.Drawing.Size(100, 16);
            _Label6.TabIndex = 3;
            _Label6.Text = "Projects Cancelled";
            // 
            // _Label4
            // 
            _Label4.Location = new System.Drawing.Point(8, 48);
            _Label4.Name = "_Label4";
            _Label4.Size = new System.Drawing.Size(100, 16);
            _Label4.TabIndex = 2;
            _Label4.Text = "Ratio";
            // 
            // _Label3
            // 
            _Label3.Location = new System.Drawing.Point(8, 28);
            _Label3.Name = "_Label3";
            _Label3.Size = new System.Drawing.Size(100, 16);
            _Label3.TabIndex = 1;
            _Label3.Text = "Orders Booked";
            // 
            // _Label2
            // 
            _Label2.Location = new System.Drawing.Point(8, 8);
            _Label2.Name = "_Label2";
            _Label2.Size = new System.Drawing.Size(100, 16);
            _Label2.TabIndex = 0;
            _Label2.Text = "Projects Created";
            // 
            // _GroupBox1
            // 
            _GroupBox1.Controls.Add(_AxAeEntrybox4);
            _GroupBox1.Controls.Add(_AxAeEntrybox2);
            _GroupBox1.Controls.Add(_AxAeEntrybox3);
            _GroupBox1.Controls.Add(_AxAeEntrybox1);
            _GroupBox1.Controls.Add(_Label30);
            _GroupBox1.Controls.Add(_Label33);
            _GroupBox1.Controls.Add(_Label25);
            _GroupBox1.Controls.Add(_Label24);
            _GroupBox1.Controls.Add(_Button3);
            _GroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            _GroupBox1.Location = new System.Drawing.Point(0, 0);
            _GroupBox1.Name = "_GroupBox1";
            _GroupBox1.Size = new System.Drawing.Size(456, 100);
            _GroupBox1.TabIndex = 4;
            // 
            // _AxAeEntrybox4
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            _AxAeEntrybox4.Appearance = appearance1;
            _AxAeEntrybox4.AutoSize = false;
            _AxAeEntrybox4.BackColor = System.Drawing.SystemColors.Window;
            _AxAeEntrybox4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            _AxAeEntrybox4.Location = new System.Drawing.Point(314, 43);
            _AxAeEntrybox4.Name = "_AxAeEntrybox4";
            _AxAeEntrybox4.Size = new System.Drawing.Size(118, 19);
            _AxAeEntrybox4.TabIndex = 133;
            _AxAeEntrybox4.Value = null;
            // 
            // _AxAeEntrybox2
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            _AxAeEntrybox2.Appearance = appearance2;
            _AxAeEntrybox2.AutoSize = false;
            _AxAeEntrybox2.BackColor = System.Drawing.SystemColors.Window;
            _AxAeEntrybox2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            _AxAeEntrybox2.Location = new System.Drawing.Point(314, 15);
            _AxAeEntrybox2.Name = "_AxAeEntrybox2";
            _AxAeEntrybox2.Size = new System.Drawing.Size(118, 19);
            _AxAeEntrybox2.TabIndex = 132;
            _AxAeEntrybox2.Value = null;
            // 
            // _AxAeEntrybox3
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            _AxAeEntrybox3.Appearance = appearance3;
            _AxAeEntrybox3.AutoSize = false;
            _AxAeEntrybox3.BackColor = System.Drawing.SystemColors.Window;
            _AxAeEntrybox3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            _AxAeEntrybox3.Location = new System.Drawing.Point(108, 43);
            _AxAeEntrybox3.Name = "_AxAeEntrybox3";
            _AxAeEntrybox3.Size = new System.Drawing.Size(118, 19);
            _AxAeEntrybox3.TabIndex = 131;
            _AxAeEntrybox3.Value = null;
            // 
            // _AxAeEntrybox1
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            _AxAeEntrybox1.Appearance = appearance4;
            _AxAeEntrybox1.AutoSize = false;
            _AxAeEntrybox1.BackColor = System.Drawing.SystemColors.Window;
            _AxAeEntrybox1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            _AxAeEntrybox1.Location = new System.Drawing.Point(108, 15);
            _AxAeEntrybox1.Name = "_AxAeEntrybox1";
            _AxAeEntrybox1.Size = new System.Drawing.Size(118, 19);
            _AxAeEntrybox1.TabIndex = 130;
            _AxAeEntrybox1.Value = null;
            // 
            // _Label30
            // 
            _Label30.Location = new System.Drawing.Point(228, 45);
            _Label30.Name = "_Label30";
            _Label30.Size = new System.Drawing.Size(82, 16);
            _Label30.TabIndex = 27;
            _Label30.Text = "Book Date <=";
            // 
            // _Label33
            // 
            _Label33.Location = new System.Drawing.Point(18, 45);
            _Label33.Name = "_Label33";
            _Label33.Size = new System.Drawing.Size(86, 16);
            _Label33.TabIndex = 25;
            _Label33.Text = "Book Date >=";
            // 
            // _Label25
            // 
            _Label25.Location = new System.Drawing.Point(228, 16);
            _Label25.Name = "_Label25";
            _Label25.Size = new System.Drawing.Size(82, 16);
            _Label25.TabIndex = 23;
            _Label25.Text = "Create Date <=";
            // 
            // _Label24
            // 
            _Label24.Location = new System.Drawing.Point(18, 17);
            _Label24.Name = "_Label24";
            _Label24.Size = new System.Drawing.Size(84, 16);
            _Label24.TabIndex = 21;
            _Label24.Text = "Create Date >=";
            // 
            // _Button3
            // 
            _Button3.Location = new System.Drawing.Point(374, 71);
            _Button3.Name = "_Button3";
            _Button3.Size = new System.Drawing.Size(58, 22);
            _Button3.TabIndex = 20;
            _Button3.Text = "Refresh";
            // 
            // _Button1
            // 
            _Button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _Button1.Location = new System.Drawing.Point(3, 390);
            _Button1.Name = "_Button1";
            _Button1.Size = new System.Drawing.Size(194, 20);
            _Button1.TabIndex = 21;
            _Button1.Text = "Check All";
            // 
            // _Panel2
            // 
            _Panel2.Controls.Add(_Panel5);
            _Panel2.Controls.Add(_UltraSplitter2);
            _Panel2.Controls.Add(_Panel4);
            _Panel2.Controls.Add(_UltraSplitter1);
            _Panel2.Controls.Add(_Panel3);
            _Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel2.Location = new System.Drawing.Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(662, 414);
            _Panel2.TabIndex = 22;
            // 
            // _Panel5
            // 
            _Panel5.Controls.Add(_Panel1);
            _Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel5.Location = new System.Drawing.Point(206, 106);
            _Panel5.Name = "_Panel5";
            _Panel5.Size = new System.Drawing.Size(456, 308);
            _Panel5.TabIndex = 4;
            // 
            // _UltraSplitter2
            // 
            _UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            _UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            _UltraSplitter2.Location = new System.Drawing.Point(206, 100);
            _UltraSplitter2.Name = "_UltraSplitter2";
            _UltraSplitter2.RestoreExtent = 100;
            _UltraSplitter2.Size = new System.Drawing.Size(456, 6);
            _UltraSplitter2.TabIndex = 3;
            // 
            // _Panel4
            // 
            _Panel4.Controls.Add(_GroupBox1);
            _Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            _Panel4.Location = new System.Drawing.Point(206, 0);
            _Panel4.Name = "_Panel4";
            _Panel4.Size = new System.Drawing.Size(456, 100);
            _Panel4.TabIndex = 2;
            // 
            // _UltraSplitter1
            // 
            _UltraSplitter1.Location = new System.Drawing.Point(200, 0);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 0;
            _UltraSplitter1.Size = new System.Drawing.Size(6, 414);
            _UltraSplitter1.TabIndex = 1;
            // 
            // _Panel3
            // 
            _Panel3.Controls.Add(_ListView1);
            _Panel3.Controls.Add(_Button1);
            _Panel3.Dock = System.Windows.Forms.DockStyle.Left;
            _Panel3.Location = new System.Drawing.Point(0, 0);
            _Panel3.Name = "_Panel3";
            _Panel3.Size = new System.Drawing.Size(200, 414);
            _Panel3.TabIndex = 0;
            // 
            // CompanyStats
            // 
            AccessibleDescription = "Company Statistics";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScroll = true;
            Controls.Add(_Panel2);
            Name = "CompanyStats";
            Size = new System.Drawing.Size(662, 414);
            _Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_GroupBox1).EndInit();
            _GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox1).EndInit();
            _Panel2.ResumeLayout(false);
            _Panel5.ResumeLayout(false);
            _Panel4.ResumeLayout(false);
            _Panel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
