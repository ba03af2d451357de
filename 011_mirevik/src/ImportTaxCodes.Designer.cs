using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
    public partial class ImportTaxCodes
    {
        private IContainer components;
        internal Panel ClientPanel1;
        internal UltraLabel Label14;
        internal UltraLabel Label13;
        internal UltraLabel Label12;
        internal UltraComboEditor AxAeEntryBox4;
        internal UltraComboEditor AxAeEntryBox5;
        internal UltraComboEditor AxAeEntryBox6;
        internal UltraLabel Label10;
        internal UltraComboEditor AxAeEntryBox2;
        internal UltraLabel Label6;
        internal UltraComboEditor AxAeEntryBox3;
        internal UltraLabel Label16;
        internal UltraComboEditor AxAeEntryBox1;
        internal UltraTextEditor Num1;
        internal UltraLabel Label5;
        internal UltraComboEditor TextComboBox2;
        internal UltraCheckEditor CheckBoxX1;
        internal UltraLabel Label1;
        internal UltraLabel Label19;
        internal OpenFileDialog OpenFileDialog1;
        internal UltraLabel Label4;
        internal UltraComboEditor TextComboBox3;
        internal UltraLabel Label2;
        internal UltraComboEditor TextComboBox1;
        internal UltraLabel Label7;
        internal UltraComboEditor TextComboBox4;
        internal UltraLabel Label20;
        internal UltraComboEditor TextComboBox5;
        internal Panel pnlImport;
        internal UltraButton btnImport;

        [DebuggerNonUserCode()]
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            EditorButton browseButton = new EditorButton();
            this.ClientPanel1 = new Panel();
            this.btnImport = new UltraButton();
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.pnlImport = new Panel();
            this.Label7 = new UltraLabel();
            this.TextComboBox4 = new UltraComboEditor();
            this.Label4 = new UltraLabel();
            this.TextComboBox3 = new UltraComboEditor();
            this.Label2 = new UltraLabel();
            this.TextComboBox1 = new UltraComboEditor();
            this.Label19 = new UltraLabel();
            this.Num1 = new UltraTextEditor();
            this.Num1.EditorButtonClick += new EditorButtonEventHandler(this.Num1_EditorButtonClick);
            this.Label5 = new UltraLabel();
            this.TextComboBox2 = new UltraComboEditor();
            this.CheckBoxX1 = new UltraCheckEditor();
            this.Label1 = new UltraLabel();
            this.Label14 = new UltraLabel();
            this.Label13 = new UltraLabel();
            this.AxAeEntryBox4 = new UltraComboEditor();
            this.AxAeEntryBox4.SelectionChanged += new EventHandler(this.AxAeEntryBox4_SelectionChanged);
            this.AxAeEntryBox5 = new UltraComboEditor();
            this.Label10 = new UltraLabel();
            this.AxAeEntryBox2 = new UltraComboEditor();
            this.Label6 = new UltraLabel();
            this.AxAeEntryBox3 = new UltraComboEditor();
            this.Label16 = new UltraLabel();
            this.AxAeEntryBox1 = new UltraComboEditor();
            this.Label20 = new UltraLabel();
            this.TextComboBox5 = new UltraComboEditor();
            this.Label12 = new UltraLabel();
            this.AxAeEntryBox6 = new UltraComboEditor();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.ClientPanel1.SuspendLayout();
            ((ISupportInitialize)this.TextComboBox4).BeginInit();
            ((ISupportInitialize)this.TextComboBox3).BeginInit();
            ((ISupportInitialize)this.TextComboBox1).BeginInit();
            ((ISupportInitialize)this.Num1).BeginInit();
            ((ISupportInitialize)this.TextComboBox2).BeginInit();
            ((ISupportInitialize)this.CheckBoxX1).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox4).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox5).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox2).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox3).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox1).BeginInit();
            ((ISupportInitialize)this.TextComboBox5).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox6).BeginInit();
            this.SuspendLayout();
            //
            // ClientPanel1
            //
            this.ClientPanel1.Controls.Add(this.btnImport);
            this.ClientPanel1.Controls.Add(this.pnlImport);
            this.ClientPanel1.Controls.Add(this.Label7);
            this.ClientPanel1.Controls.Add(this.TextComboBox4);
            this.ClientPanel1.Controls.Add(this.Label4);
            this.ClientPanel1.Controls.Add(this.TextComboBox3);
            this.ClientPanel1.Controls.Add(this.Label2);
            this.ClientPanel1.Controls.Add(this.TextComboBox1);
            this.ClientPanel1.Controls.Add(this.Label19);
            this.ClientPanel1.Controls.Add(this.Num1);
            this.ClientPanel1.Controls.Add(this.Label5);
            this.ClientPanel1.Controls.Add(this.TextComboBox2);
            this.ClientPanel1.Controls.Add(this.CheckBoxX1);
            this.ClientPanel1.Controls.Add(this.Label1);
            this.ClientPanel1.Controls.Add(this.Label14);
            this.ClientPanel1.Controls.Add(this.Label13);
            this.ClientPanel1.Controls.Add(this.AxAeEntryBox4);
            this.ClientPanel1.Controls.Add(this.AxAeEntryBox5);
            this.ClientPanel1.Controls.Add(this.Label10);
            this.ClientPanel1.Controls.Add(this.AxAeEntryBox2);
            this.ClientPanel1.Controls.Add(this.Label6);
            this.ClientPanel1.Controls.Add(this.AxAeEntryBox3);
            this.ClientPanel1.Controls.Add(this.Label16);
            this.ClientPanel1.Controls.Add(this.AxAeEntryBox1);
            this.ClientPanel1.Controls.Add(this.Label20);
            this.ClientPanel1.Controls.Add(this.TextComboBox5);
            this.ClientPanel1.Controls.Add(this.Label12);
            this.ClientPanel1.Controls.Add(this.AxAeEntryBox6);
            this.ClientPanel1.Dock = DockStyle.Fill;
            this.ClientPanel1.Location = new Point(0, 0);
            this.ClientPanel1.Name = "ClientPanel1";
            this.ClientPanel1.Size = new Size(472, 638);
            this.ClientPanel1.TabIndex = 0;
            //
            // btnImport
            //
            this.btnImport.Location = new Point(397, 601);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(59, 23);
            this.btnImport.TabIndex = 225;
            this.btnImport.Text = "Import";
            //
            // pnlImport
            //
            this.pnlImport.Location = new Point(6, 94);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new Size(460, 355);
            this.pnlImport.TabIndex = 224;
            //
            // Label7
            //
            this.Label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label7.Location = new Point(18, 506);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(67, 20);
            this.Label7.TabIndex = 221;
            this.Label7.Text = "Description";
            //
            // TextComboBox4
            //
            this.TextComboBox4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextComboBox4.Font = new Font("Tahoma", 7.75F);
            this.TextComboBox4.Location = new Point(86, 506);
            this.TextComboBox4.Name = "TextComboBox4";
            this.TextComboBox4.Size = new Size(146, 21);
            this.TextComboBox4.TabIndex = 220;
            //
            // Label4
            //
            this.Label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label4.Location = new Point(263, 574);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(53, 20);
            this.Label4.TabIndex = 219;
            this.Label4.Text = "ATD";
            //
            // TextComboBox3
            //
            this.TextComboBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextComboBox3.Font = new Font("Tahoma", 7.75F);
            this.TextComboBox3.Location = new Point(319, 574);
            this.TextComboBox3.Name = "TextComboBox3";
            this.TextComboBox3.Size = new Size(141, 21);
            this.TextComboBox3.TabIndex = 218;
            //
            // Label2
            //
            this.Label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label2.Location = new Point(263, 482);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(53, 20);
            this.Label2.TabIndex = 217;
            this.Label2.Text = "CTD";
            //
            // TextComboBox1
            //
            this.TextComboBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextComboBox1.Font = new Font("Tahoma", 7.75F);
            this.TextComboBox1.Location = new Point(319, 482);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new Size(141, 21);
            this.TextComboBox1.TabIndex = 216;
            //
            // Label19
            //
            this.Label19.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label19.Location = new Point(12, 457);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(171, 18);
            this.Label19.TabIndex = 215;
            this.Label19.Text = "Tax Code Field Mapping";
            //
            // Num1
            //
            browseButton.Text = "Browse";
            this.Num1.ButtonsRight.Add(browseButton);
            this.Num1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Num1.Location = new Point(107, 12);
            this.Num1.Name = "Num1";
            this.Num1.Size = new Size(296, 22);
            this.Num1.TabIndex = 80;
            //
            // Label5
            //
            this.Label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Label5.Location = new Point(15, 62);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(88, 17);
            this.Label5.TabIndex = 74;
            this.Label5.Text = "Choose a Sheet";
            //
            // TextComboBox2
            //
            this.TextComboBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TextComboBox2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.TextComboBox2.Enabled = false;
            this.TextComboBox2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.World);
            this.TextComboBox2.Location = new Point(107, 61);
            this.TextComboBox2.Name = "TextComboBox2";
            this.TextComboBox2.Size = new Size(205, 22);
            this.TextComboBox2.TabIndex = 73;
            //
            // CheckBoxX1
            //
            this.CheckBoxX1.Location = new Point(111, 38);
            this.CheckBoxX1.Name = "CheckBoxX1";
            this.CheckBoxX1.Size = new Size(198, 19);
            this.CheckBoxX1.TabIndex = 72;
            this.CheckBoxX1.Text = " Excel File Has Column Headers";
            //
            // Label1
            //
            this.Label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new Point(15, 15);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(83, 15);
            this.Label1.TabIndex = 71;
            this.Label1.Text = "File Location";
            //
            // Label14
            //
            this.Label14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label14.Location = new Point(18, 575);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(62, 20);
            this.Label14.TabIndex = 64;
            this.Label14.Text = "City Tax";
            //
            // Label13
            //
            this.Label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label13.Location = new Point(263, 505);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(53, 20);
            this.Label13.TabIndex = 65;
            this.Label13.Text = "SPD Tax";
            //
            // AxAeEntryBox4
            //
            this.AxAeEntryBox4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AxAeEntryBox4.Font = new Font("Tahoma", 7.75F);
            this.AxAeEntryBox4.Location = new Point(86, 575);
            this.AxAeEntryBox4.Name = "AxAeEntryBox4";
            this.AxAeEntryBox4.Size = new Size(146, 21);
            this.AxAeEntryBox4.TabIndex = 58;
            //
            // AxAeEntryBox5
            //
            this.AxAeEntryBox5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AxAeEntryBox5.Font = new Font("Tahoma", 7.75F);
            this.AxAeEntryBox5.Location = new Point(319, 505);
            this.AxAeEntryBox5.Name = "AxAeEntryBox5";
            this.AxAeEntryBox5.Size = new Size(141, 21);
            this.AxAeEntryBox5.TabIndex = 59;
            //
            // Label10
            //
            this.Label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label10.Location = new Point(18, 529);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(67, 20);
            this.Label10.TabIndex = 67;
            this.Label10.Text = "State Tax";
            //
            // AxAeEntryBox2
            //
            this.AxAeEntryBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AxAeEntryBox2.Font = new Font("Tahoma", 7.75F);
            this.AxAeEntryBox2.Location = new Point(86, 529);
            this.AxAeEntryBox2.Name = "AxAeEntryBox2";
            this.AxAeEntryBox2.Size = new Size(146, 21);
            this.AxAeEntryBox2.TabIndex = 62;
            //
            // Label6
            //
            this.Label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label6.Location = new Point(18, 552);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(67, 20);
            this.Label6.TabIndex = 68;
            this.Label6.Text = "County Tax";
            //
            // AxAeEntryBox3
            //
            this.AxAeEntryBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AxAeEntryBox3.Font = new Font("Tahoma", 7.75F);
            this.AxAeEntryBox3.Location = new Point(86, 552);
            this.AxAeEntryBox3.Name = "AxAeEntryBox3";
            this.AxAeEntryBox3.Size = new Size(146, 21);
            this.AxAeEntryBox3.TabIndex = 63;
            //
            // Label16
            //
            this.Label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label16.Location = new Point(18, 483);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(67, 20);
            this.Label16.TabIndex = 69;
            this.Label16.Text = "Tax Code";
            //
            // AxAeEntryBox1
            //
            this.AxAeEntryBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AxAeEntryBox1.Font = new Font("Tahoma", 7.75F);
            this.AxAeEntryBox1.Location = new Point(86, 483);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new Size(146, 21);
            this.AxAeEntryBox1.TabIndex = 61;
            //
            // Label20
            //
            this.Label20.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label20.Location = new Point(263, 551);
            this.Label20.Name = "Label20";
            this.Label20.Size = new Size(53, 20);
            this.Label20.TabIndex = 223;
            this.Label20.Text = "CTA";
            //
            // TextComboBox5
            //
            this.TextComboBox5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TextComboBox5.Font = new Font("Tahoma", 7.75F);
            this.TextComboBox5.Location = new Point(319, 551);
            this.TextComboBox5.Name = "TextComboBox5";
            this.TextComboBox5.Size = new Size(141, 21);
            this.TextComboBox5.TabIndex = 222;
            //
            // Label12
            //
            this.Label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label12.Location = new Point(263, 528);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(53, 20);
            this.Label12.TabIndex = 66;
            this.Label12.Text = "MTA Tax";
            //
            // AxAeEntryBox6
            //
            this.AxAeEntryBox6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AxAeEntryBox6.Font = new Font("Tahoma", 7.75F);
            this.AxAeEntryBox6.Location = new Point(319, 528);
            this.AxAeEntryBox6.Name = "AxAeEntryBox6";
            this.AxAeEntryBox6.Size = new Size(141, 21);
            this.AxAeEntryBox6.TabIndex = 60;
            //
            // OpenFileDialog1
            //
            this.OpenFileDialog1.Title = "Open Excel Data File";
            //
            // ImportTaxCodes
            //
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.ClientPanel1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ImportTaxCodes";
            this.Size = new Size(472, 638);
            this.ClientPanel1.ResumeLayout(false);
            this.ClientPanel1.PerformLayout();
            ((ISupportInitialize)this.TextComboBox4).EndInit();
            ((ISupportInitialize)this.TextComboBox3).EndInit();
            ((ISupportInitialize)this.TextComboBox1).EndInit();
            ((ISupportInitialize)this.Num1).EndInit();
            ((ISupportInitialize)this.TextComboBox2).EndInit();
            ((ISupportInitialize)this.CheckBoxX1).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox4).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox5).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox2).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox3).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox1).EndInit();
            ((ISupportInitialize)this.TextComboBox5).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox6).EndInit();
            this.Load += new EventHandler(this.ExcelImporter_Load);
            this.ResumeLayout(false);
        }
    }
}
