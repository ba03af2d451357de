/*
 * Imports employee records from an Excel workbook into the Employees table through a user control.
 * The constructor hosts a GridTemplate grid in pnlGrid and fills the supervisor and overtime-type
 * lists. btnBrowse_Click loads the chosen file into xl and lists its worksheets in TextComboBox2.
 * That combo's SelectionChanged handler turns the chosen sheet into a DataTable, binds it to
 * ImpGrid and offers its column names in every field-mapping combo. btnImport_Click then reads
 * each selected grid row through the column names picked in those combos, inserts one employee per
 * row, and for salespeople or installers also adds a drop-down list item linked to the chosen
 * division, so the steps only work in that order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Drawing;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ImportEmployees : UserControl
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each mapping combo sits beside the label that names its field: AxAeEntryBox1 to 6 serve
        /// FirstName, LastName, Title, Gender, Phone 1 and Phone 2; TextComboBox1, 3, 4 and 5 serve
        /// Zip, DL Number, MiddleName and SS; TextComboBox7, 8, 9 and 10 serve Ins. Start, DL
        /// Class, Installer and Hiredate; TextComboBox11 to 15 serve Address, Address2, Ethnicity,
        /// PTO Start and D.O.B.; TextComboBox17, 18 and 19 serve State, Payroll # and City.
        /// </summary>
        internal Infragistics.Win.Misc.UltraLabel Label7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox4;
        internal Infragistics.Win.Misc.UltraLabel Label4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox3;
        internal Infragistics.Win.Misc.UltraLabel Label2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
        /// <summary>
        /// Holds the path of the chosen workbook; btnBrowse_Click writes the dialog's file name
        /// here and then loads the workbook from this text.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor Num1;
        internal Infragistics.Win.Misc.UltraLabel Label3;
        internal Infragistics.Win.Misc.UltraLabel Label5;
        /// <summary>
        /// Lists the loaded workbook's sheets, with each Worksheet object stored as the item value
        /// so the selection handler can cast it back; it starts disabled.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2;
        internal Infragistics.Win.Misc.UltraLabel Label1;
        internal Infragistics.Win.Misc.UltraLabel Label14;
        internal Infragistics.Win.Misc.UltraLabel Label13;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox5;
        internal Infragistics.Win.Misc.UltraLabel Label10;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox2;
        internal Infragistics.Win.Misc.UltraLabel Label6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox3;
        internal Infragistics.Win.Misc.UltraLabel Label16;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1;
        internal Infragistics.Win.Misc.UltraLabel Label20;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox5;
        internal Infragistics.Win.Misc.UltraLabel Label12;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox6;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal Infragistics.Win.Misc.UltraLabel Label19;
        /// <summary>
        /// Supervisor picker whose items are users from ListUsers2, not spreadsheet columns, so it
        /// is never cleared when a sheet is chosen.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox6;
        internal Infragistics.Win.Misc.UltraLabel Label21;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox7;
        internal Infragistics.Win.Misc.UltraLabel Label22;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox8;
        internal Infragistics.Win.Misc.UltraLabel Label23;
        internal Infragistics.Win.Misc.UltraLabel Label24;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox9;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox10;
        internal Infragistics.Win.Misc.UltraLabel Label25;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox11;
        internal Infragistics.Win.Misc.UltraLabel Label26;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox12;
        internal Infragistics.Win.Misc.UltraLabel Label27;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox13;
        internal Infragistics.Win.Misc.UltraLabel Label28;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox14;
        internal Infragistics.Win.Misc.UltraLabel Label29;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox15;
        internal Infragistics.Win.Misc.UltraLabel Label31;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox17;
        internal Infragistics.Win.Misc.UltraLabel Label32;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox18;
        internal Infragistics.Win.Misc.UltraLabel Label33;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox19;
        internal Infragistics.Win.Misc.UltraLabel Label8;
        /// <summary>
        /// Corporate division list filled on Load; btnImport_Click refuses to run while nothing is
        /// selected here, and its value is written to every inserted employee and drop-down link.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox22;
        internal System.Windows.Forms.Panel pnlGrid;
        /// <summary>
        /// When checked, each imported row's "Last, First" text goes into the Installer column and
        /// is added to drop-down list 13 for the chosen division.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInstallers;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkColHeaders;
        internal Infragistics.Win.Misc.UltraButton btnBrowse;
        internal Infragistics.Win.Misc.UltraButton btnImport;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel45;
        /// <summary>
        /// Overtime type picker; import requires a selection and sends both its item value and its
        /// display text.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor1;
        /// <summary>
        /// When checked, each imported row's "Last, First" text goes into the Salesperson column
        /// and is added to drop-down list 2 for the chosen division.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImportingSalespeople;

        /// <summary>
        /// Grid host placed in pnlGrid by the constructor; ImpGrid is its inner grid.
        /// </summary>
        GridTemplate ImpCTL;
        /// <summary>
        /// Bound to the DataTable built from the chosen sheet; only its selected rows are imported,
        /// and they are deleted from it afterwards.
        /// </summary>
        UltraGrid ImpGrid;
        ArrayList ar;
        /// <summary>
        /// Workbook loaded by btnBrowse_Click; set to null when loading fails.
        /// </summary>
        Workbook xl;
        /// <summary>
        /// Worksheet currently shown; the browse loop leaves it on the last sheet, and choosing a
        /// sheet replaces it.
        /// </summary>
        Worksheet xlSheet;

        /// <summary>
        /// Releases the component container when disposing is true; base.Dispose sits in finally so
        /// the base control is torn down even if the container throws.
        /// </summary>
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
        /// <summary>
        /// Creates every label, combo, check box and button, wires the sheet selection, Browse,
        /// Import and Load handlers, and places the controls; each ISupportInitialize control is
        /// bracketed by BeginInit and EndInit so its properties are applied as one batch while
        /// layout is suspended.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label7 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Num1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TextComboBox2.SelectionChanged += new System.EventHandler(this.TextComboBox2_SelectionChanged);
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label14 = new Infragistics.Win.Misc.UltraLabel();
            this.Label13 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label10 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label16 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label20 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label12 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Label19 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label21 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label22 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label23 = new Infragistics.Win.Misc.UltraLabel();
            this.Label24 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TextComboBox10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label25 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label26 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label27 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label28 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label29 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label31 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label32 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label33 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.chkInstallers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkColHeaders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnBrowse = new Infragistics.Win.Misc.UltraButton();
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnImport = new Infragistics.Win.Misc.UltraButton();
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.UltraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkImportingSalespeople = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportingSalespeople)).BeginInit();
            this.SuspendLayout();
            //
            //Label7
            //
            this.Label7.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label7.Location = new System.Drawing.Point(16, 431);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(67, 20);
            this.Label7.TabIndex = 259;
            this.Label7.Text = "MiddleName";
            //
            //TextComboBox4
            //
            this.TextComboBox4.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox4.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox4.Location = new System.Drawing.Point(84, 431);
            this.TextComboBox4.Name = "TextComboBox4";
            this.TextComboBox4.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox4.TabIndex = 258;
            //
            //Label4
            //
            this.Label4.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label4.Location = new System.Drawing.Point(254, 476);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(64, 20);
            this.Label4.TabIndex = 257;
            this.Label4.Text = "DL Number";
            //
            //TextComboBox3
            //
            this.TextComboBox3.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox3.Location = new System.Drawing.Point(321, 476);
            this.TextComboBox3.Name = "TextComboBox3";
            this.TextComboBox3.Size = new System.Drawing.Size(165, 21);
            this.TextComboBox3.TabIndex = 256;
            //
            //Label2
            //
            this.Label2.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label2.Location = new System.Drawing.Point(254, 384);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(64, 20);
            this.Label2.TabIndex = 255;
            this.Label2.Text = "Zip";
            //
            //TextComboBox1
            //
            this.TextComboBox1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox1.Location = new System.Drawing.Point(321, 384);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new System.Drawing.Size(165, 21);
            this.TextComboBox1.TabIndex = 254;
            //
            //Num1
            //
            this.Num1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Num1.Location = new System.Drawing.Point(111, 17);
            this.Num1.Name = "Num1";
            this.Num1.Size = new System.Drawing.Size(296, 22);
            this.Num1.TabIndex = 244;
            //
            //Label3
            //
            this.Label3.BackColorInternal = System.Drawing.Color.Transparent;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Label3.Location = new System.Drawing.Point(13, 100);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(173, 17);
            this.Label3.TabIndex = 243;
            this.Label3.Text = "Employees available for import";
            //
            //Label5
            //
            this.Label5.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.Label5.BackColorInternal = System.Drawing.Color.Transparent;
            this.Label5.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Label5.Location = new System.Drawing.Point(10, 72);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(88, 15);
            this.Label5.TabIndex = 240;
            this.Label5.Text = "Choose a Sheet";
            //
            //TextComboBox2
            //
            this.TextComboBox2.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.TextComboBox2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.TextComboBox2.Enabled = false;
            this.TextComboBox2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.TextComboBox2.Location = new System.Drawing.Point(111, 69);
            this.TextComboBox2.Name = "TextComboBox2";
            this.TextComboBox2.Size = new System.Drawing.Size(205, 18);
            this.TextComboBox2.TabIndex = 239;
            //
            //Label1
            //
            this.Label1.BackColorInternal = System.Drawing.Color.Transparent;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Label1.Location = new System.Drawing.Point(10, 20);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(83, 15);
            this.Label1.TabIndex = 237;
            this.Label1.Text = "File Location";
            //
            //Label14
            //
            this.Label14.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label14.Location = new System.Drawing.Point(16, 500);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(62, 20);
            this.Label14.TabIndex = 230;
            this.Label14.Text = "Gender";
            //
            //Label13
            //
            this.Label13.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label13.Location = new System.Drawing.Point(254, 407);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(64, 20);
            this.Label13.TabIndex = 231;
            this.Label13.Text = "Phone 1";
            //
            //AxAeEntryBox4
            //
            this.AxAeEntryBox4.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.AxAeEntryBox4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AxAeEntryBox4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AxAeEntryBox4.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.AxAeEntryBox4.Location = new System.Drawing.Point(84, 500);
            this.AxAeEntryBox4.Name = "AxAeEntryBox4";
            this.AxAeEntryBox4.Size = new System.Drawing.Size(162, 21);
            this.AxAeEntryBox4.TabIndex = 224;
            //
            //AxAeEntryBox5
            //
            this.AxAeEntryBox5.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.AxAeEntryBox5.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.AxAeEntryBox5.Location = new System.Drawing.Point(321, 407);
            this.AxAeEntryBox5.Name = "AxAeEntryBox5";
            this.AxAeEntryBox5.Size = new System.Drawing.Size(165, 21);
            this.AxAeEntryBox5.TabIndex = 225;
            //
            //Label10
            //
            this.Label10.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label10.Location = new System.Drawing.Point(16, 454);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(67, 20);
            this.Label10.TabIndex = 233;
            this.Label10.Text = "LastName";
            //
            //AxAeEntryBox2
            //
            this.AxAeEntryBox2.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.AxAeEntryBox2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AxAeEntryBox2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AxAeEntryBox2.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.AxAeEntryBox2.Location = new System.Drawing.Point(84, 454);
            this.AxAeEntryBox2.Name = "AxAeEntryBox2";
            this.AxAeEntryBox2.Size = new System.Drawing.Size(162, 21);
            this.AxAeEntryBox2.TabIndex = 228;
            //
            //Label6
            //
            this.Label6.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label6.Location = new System.Drawing.Point(16, 477);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(67, 20);
            this.Label6.TabIndex = 234;
            this.Label6.Text = "Title";
            //
            //AxAeEntryBox3
            //
            this.AxAeEntryBox3.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.AxAeEntryBox3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AxAeEntryBox3.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AxAeEntryBox3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.AxAeEntryBox3.Location = new System.Drawing.Point(84, 477);
            this.AxAeEntryBox3.Name = "AxAeEntryBox3";
            this.AxAeEntryBox3.Size = new System.Drawing.Size(162, 21);
            this.AxAeEntryBox3.TabIndex = 229;
            //
            //Label16
            //
            this.Label16.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label16.Location = new System.Drawing.Point(16, 408);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(67, 20);
            this.Label16.TabIndex = 235;
            this.Label16.Text = "FirstName";
            //
            //AxAeEntryBox1
            //
            this.AxAeEntryBox1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.AxAeEntryBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AxAeEntryBox1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AxAeEntryBox1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this.AxAeEntryBox1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.AxAeEntryBox1.Location = new System.Drawing.Point(84, 408);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new System.Drawing.Size(162, 21);
            this.AxAeEntryBox1.TabIndex = 227;
            //
            //Label20
            //
            this.Label20.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label20.Location = new System.Drawing.Point(254, 453);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(64, 20);
            this.Label20.TabIndex = 261;
            this.Label20.Text = "SS";
            //
            //TextComboBox5
            //
            this.TextComboBox5.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox5.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox5.Location = new System.Drawing.Point(321, 453);
            this.TextComboBox5.Name = "TextComboBox5";
            this.TextComboBox5.Size = new System.Drawing.Size(165, 21);
            this.TextComboBox5.TabIndex = 260;
            //
            //Label12
            //
            this.Label12.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label12.Location = new System.Drawing.Point(254, 430);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(64, 20);
            this.Label12.TabIndex = 232;
            this.Label12.Text = "Phone 2";
            //
            //AxAeEntryBox6
            //
            this.AxAeEntryBox6.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.AxAeEntryBox6.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.AxAeEntryBox6.Location = new System.Drawing.Point(321, 430);
            this.AxAeEntryBox6.Name = "AxAeEntryBox6";
            this.AxAeEntryBox6.Size = new System.Drawing.Size(165, 21);
            this.AxAeEntryBox6.TabIndex = 226;
            //
            //OpenFileDialog1
            //
            this.OpenFileDialog1.Filter = "\"Excel 2007-2010 File (*.xlsx)|*.xlsx|Excel 97-2003 File (*.xls)|*.xls\"";
            this.OpenFileDialog1.Title = "Open Excel Data File";
            //
            //Label19
            //
            this.Label19.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label19.Location = new System.Drawing.Point(16, 546);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(67, 20);
            this.Label19.TabIndex = 279;
            this.Label19.Text = "Supervisor";
            //
            //TextComboBox6
            //
            this.TextComboBox6.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox6.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox6.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox6.Location = new System.Drawing.Point(84, 546);
            this.TextComboBox6.Name = "TextComboBox6";
            this.TextComboBox6.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox6.TabIndex = 278;
            //
            //Label21
            //
            this.Label21.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label21.Location = new System.Drawing.Point(254, 591);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(64, 20);
            this.Label21.TabIndex = 277;
            this.Label21.Text = "Ins. Start";
            //
            //TextComboBox7
            //
            this.TextComboBox7.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox7.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox7.Location = new System.Drawing.Point(321, 591);
            this.TextComboBox7.Name = "TextComboBox7";
            this.TextComboBox7.Size = new System.Drawing.Size(165, 21);
            this.TextComboBox7.TabIndex = 276;
            //
            //Label22
            //
            this.Label22.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label22.Location = new System.Drawing.Point(254, 499);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(64, 20);
            this.Label22.TabIndex = 275;
            this.Label22.Text = "DL Class";
            //
            //TextComboBox8
            //
            this.TextComboBox8.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox8.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox8.Location = new System.Drawing.Point(321, 499);
            this.TextComboBox8.Name = "TextComboBox8";
            this.TextComboBox8.Size = new System.Drawing.Size(165, 21);
            this.TextComboBox8.TabIndex = 274;
            //
            //Label23
            //
            this.Label23.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label23.Location = new System.Drawing.Point(16, 615);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(62, 20);
            this.Label23.TabIndex = 268;
            this.Label23.Text = "Installer";
            //
            //Label24
            //
            this.Label24.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label24.Location = new System.Drawing.Point(254, 522);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(64, 20);
            this.Label24.TabIndex = 269;
            this.Label24.Text = "Hiredate";
            //
            //TextComboBox9
            //
            this.TextComboBox9.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox9.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox9.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox9.Location = new System.Drawing.Point(84, 615);
            this.TextComboBox9.Name = "TextComboBox9";
            this.TextComboBox9.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox9.TabIndex = 262;
            //
            //TextComboBox10
            //
            this.TextComboBox10.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox10.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox10.Location = new System.Drawing.Point(321, 522);
            this.TextComboBox10.Name = "TextComboBox10";
            this.TextComboBox10.Size = new System.Drawing.Size(165, 21);
            this.TextComboBox10.TabIndex = 263;
            //
            //Label25
            //
            this.Label25.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label25.Location = new System.Drawing.Point(16, 569);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(67, 20);
            this.Label25.TabIndex = 271;
            this.Label25.Text = "Address";
            //
            //TextComboBox11
            //
            this.TextComboBox11.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox11.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox11.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox11.Location = new System.Drawing.Point(84, 569);
            this.TextComboBox11.Name = "TextComboBox11";
            this.TextComboBox11.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox11.TabIndex = 266;
            //
            //Label26
            //
            this.Label26.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label26.Location = new System.Drawing.Point(16, 592);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(67, 20);
            this.Label26.TabIndex = 272;
            this.Label26.Text = "Address2";
            //
            //TextComboBox12
            //
            this.TextComboBox12.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox12.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox12.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox12.Location = new System.Drawing.Point(84, 592);
            this.TextComboBox12.Name = "TextComboBox12";
            this.TextComboBox12.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox12.TabIndex = 267;
            //
            //Label27
            //
            this.Label27.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label27.Location = new System.Drawing.Point(16, 523);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(67, 20);
            this.Label27.TabIndex = 273;
            this.Label27.Text = "Ethnicity";
            //
            //TextComboBox13
            //
            this.TextComboBox13.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox13.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox13.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox13.Location = new System.Drawing.Point(84, 523);
            this.TextComboBox13.Name = "TextComboBox13";
            this.TextComboBox13.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox13.TabIndex = 265;
            //
            //Label28
            //
            this.Label28.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label28.Location = new System.Drawing.Point(254, 568);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(64, 20);
            this.Label28.TabIndex = 281;
            this.Label28.Text = "PTO Start";
            //
            //TextComboBox14
            //
            this.TextComboBox14.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox14.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox14.Location = new System.Drawing.Point(321, 568);
            this.TextComboBox14.Name = "TextComboBox14";
            this.TextComboBox14.Size = new System.Drawing.Size(165, 21);
            this.TextComboBox14.TabIndex = 280;
            //
            //Label29
            //
            this.Label29.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label29.Location = new System.Drawing.Point(254, 545);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(64, 20);
            this.Label29.TabIndex = 270;
            this.Label29.Text = "D.O.B.";
            //
            //TextComboBox15
            //
            this.TextComboBox15.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox15.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox15.Location = new System.Drawing.Point(321, 545);
            this.TextComboBox15.Name = "TextComboBox15";
            this.TextComboBox15.Size = new System.Drawing.Size(165, 21);
            this.TextComboBox15.TabIndex = 264;
            //
            //Label31
            //
            this.Label31.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label31.Location = new System.Drawing.Point(16, 684);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(62, 20);
            this.Label31.TabIndex = 286;
            this.Label31.Text = "State";
            //
            //TextComboBox17
            //
            this.TextComboBox17.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox17.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox17.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox17.Location = new System.Drawing.Point(84, 684);
            this.TextComboBox17.Name = "TextComboBox17";
            this.TextComboBox17.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox17.TabIndex = 282;
            //
            //Label32
            //
            this.Label32.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label32.Location = new System.Drawing.Point(16, 638);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(67, 20);
            this.Label32.TabIndex = 288;
            this.Label32.Text = "Payroll #";
            //
            //TextComboBox18
            //
            this.TextComboBox18.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox18.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox18.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox18.Location = new System.Drawing.Point(84, 638);
            this.TextComboBox18.Name = "TextComboBox18";
            this.TextComboBox18.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox18.TabIndex = 284;
            //
            //Label33
            //
            this.Label33.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label33.Location = new System.Drawing.Point(16, 661);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(67, 20);
            this.Label33.TabIndex = 289;
            this.Label33.Text = "City";
            //
            //TextComboBox19
            //
            this.TextComboBox19.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox19.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox19.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox19.Location = new System.Drawing.Point(84, 661);
            this.TextComboBox19.Name = "TextComboBox19";
            this.TextComboBox19.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox19.TabIndex = 285;
            //
            //Label8
            //
            this.Label8.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.Label8.Location = new System.Drawing.Point(16, 384);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(67, 20);
            this.Label8.TabIndex = 296;
            this.Label8.Text = "Division";
            //
            //TextComboBox22
            //
            this.TextComboBox22.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TextComboBox22.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.TextComboBox22.Location = new System.Drawing.Point(84, 384);
            this.TextComboBox22.Name = "TextComboBox22";
            this.TextComboBox22.Size = new System.Drawing.Size(162, 21);
            this.TextComboBox22.TabIndex = 295;
            //
            //pnlGrid
            //
            this.pnlGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.pnlGrid.Location = new System.Drawing.Point(8, 118);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(487, 254);
            this.pnlGrid.TabIndex = 297;
            //
            //chkInstallers
            //
            this.chkInstallers.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.chkInstallers.Location = new System.Drawing.Point(321, 666);
            this.chkInstallers.Name = "chkInstallers";
            this.chkInstallers.Size = new System.Drawing.Size(154, 20);
            this.chkInstallers.TabIndex = 298;
            this.chkInstallers.Text = "I am importing installers";
            //
            //chkColHeaders
            //
            this.chkColHeaders.Location = new System.Drawing.Point(113, 45);
            this.chkColHeaders.Name = "chkColHeaders";
            this.chkColHeaders.Size = new System.Drawing.Size(189, 20);
            this.chkColHeaders.TabIndex = 299;
            this.chkColHeaders.Text = " Excel File Has Column Headers";
            //
            //btnBrowse
            //
            this.btnBrowse.Location = new System.Drawing.Point(411, 16);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(56, 23);
            this.btnBrowse.TabIndex = 300;
            this.btnBrowse.Text = "Browse";
            //
            //btnImport
            //
            this.btnImport.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnImport.Location = new System.Drawing.Point(430, 711);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(56, 23);
            this.btnImport.TabIndex = 301;
            this.btnImport.Text = "Import";
            //
            //UltraLabel45
            //
            this.UltraLabel45.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.UltraLabel45.AutoSize = true;
            this.UltraLabel45.Location = new System.Drawing.Point(254, 617);
            this.UltraLabel45.Name = "UltraLabel45";
            this.UltraLabel45.Size = new System.Drawing.Size(63, 15);
            this.UltraLabel45.TabIndex = 346;
            this.UltraLabel45.Text = "O.T. Type *";
            this.UltraLabel45.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            //
            //UltraComboEditor1
            //
            this.UltraComboEditor1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.UltraComboEditor1.AutoSize = false;
            this.UltraComboEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.UltraComboEditor1.Location = new System.Drawing.Point(321, 614);
            this.UltraComboEditor1.Name = "UltraComboEditor1";
            this.UltraComboEditor1.Size = new System.Drawing.Size(165, 20);
            this.UltraComboEditor1.TabIndex = 345;
            this.UltraComboEditor1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraComboEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            //
            //chkImportingSalespeople
            //
            this.chkImportingSalespeople.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.chkImportingSalespeople.Location = new System.Drawing.Point(321, 640);
            this.chkImportingSalespeople.Name = "chkImportingSalespeople";
            this.chkImportingSalespeople.Size = new System.Drawing.Size(165, 20);
            this.chkImportingSalespeople.TabIndex = 347;
            this.chkImportingSalespeople.Text = "I am importing Salespeople";
            //
            //ImportEmployees
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkImportingSalespeople);
            this.Controls.Add(this.UltraLabel45);
            this.Controls.Add(this.UltraComboEditor1);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkColHeaders);
            this.Controls.Add(this.chkInstallers);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.TextComboBox22);
            this.Controls.Add(this.Label31);
            this.Controls.Add(this.TextComboBox17);
            this.Controls.Add(this.Label32);
            this.Controls.Add(this.TextComboBox18);
            this.Controls.Add(this.Label33);
            this.Controls.Add(this.TextComboBox19);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.TextComboBox6);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.TextComboBox7);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.TextComboBox8);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.Label24);
            this.Controls.Add(this.TextComboBox9);
            this.Controls.Add(this.TextComboBox10);
            this.Controls.Add(this.Label25);
            this.Controls.Add(this.TextComboBox11);
            this.Controls.Add(this.Label26);
            this.Controls.Add(this.TextComboBox12);
            this.Controls.Add(this.Label27);
            this.Controls.Add(this.TextComboBox13);
            this.Controls.Add(this.Label28);
            this.Controls.Add(this.TextComboBox14);
            this.Controls.Add(this.Label29);
            this.Controls.Add(this.TextComboBox15);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.TextComboBox4);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.TextComboBox3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextComboBox1);
            this.Controls.Add(this.Num1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.TextComboBox2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.AxAeEntryBox4);
            this.Controls.Add(this.AxAeEntryBox5);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.AxAeEntryBox2);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.AxAeEntryBox3);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.AxAeEntryBox1);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.TextComboBox5);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.AxAeEntryBox6);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Name = "ImportEmployees";
            this.Size = new System.Drawing.Size(504, 744);
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportingSalespeople)).EndInit();
            this.Load += new System.EventHandler(this.ExcelImporter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs when the control loads, after the constructor has already filled the supervisor and
        /// overtime lists.
        /// </summary>
        private void ExcelImporter_Load(object sender, EventArgs e)
        {
            // This filter replaces the one set in InitializeComponent, so the dialog offers only
            // .xls files when it opens.
            OpenFileDialog1.Filter = "Microsoft Excel (*.xls)|*.xls";
            // Fills the division combo that btnImport_Click checks before inserting anything.
            subs.LoadCorporateDivisionsInfra(TextComboBox22);
        }
        /// <summary>
        /// InitializeComponent must run first, because the rest of the constructor uses pnlGrid,
        /// TextComboBox6 and UltraComboEditor1.
        /// </summary>
        public ImportEmployees()
        {
            InitializeComponent();
            // The grid starts with no data set; a DataTable is bound later when a sheet is chosen.
            ImpCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            ImpCTL.Dock = DockStyle.Fill;
            pnlGrid.Controls.Add(ImpCTL);
            // Keeps a direct reference to the inner grid for binding, reading selected rows and
            // deleting them.
            ImpGrid = ImpCTL.grid;
            // Opens a connection only to read the user list, and closes it before the constructor
            // returns.
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand("", conn);
            conn.Open();
            // CommandType stays Text, so the procedure name is sent as a one-statement batch,
            // which SQL Server runs as a call to that procedure.
            command.CommandText = "ListUsers2";
            SqlDataReader DR = command.ExecuteReader(System.Data.CommandBehavior.Default);
            // The first column becomes the item value, which btnImport_Click sends as
            // @SupervisorID, and the trailing-trimmed FullName becomes the shown text.
            while (DR.Read())
                TextComboBox6.Items.Add(DR[0], Strings.RTrim(Conversions.ToString(DR["FullName"])));
            DR.Close();
            conn.Close();
            // Item values are the codes sent as @OvertimeType, and the texts are sent as
            // @OvertimeTypeText; the codes are listed in display order, not numeric order, for
            // example "Over 12 hrs/day" carries 3 and "Over 40 hrs/wk" carries 2.
            UltraComboEditor1.Items.Add(0, "Exempt");
            UltraComboEditor1.Items.Add(1, "Over 8 hrs/day");
            UltraComboEditor1.Items.Add(3, "Over 12 hrs/day");
            UltraComboEditor1.Items.Add(2, "Over 40 hrs/wk");
            UltraComboEditor1.Items.Add(4, "Over 60 hrs/wk");
        }

        /// <summary>
        /// Builds a DataTable from the chosen sheet, treating row 0 as headers and row 1 as the
        /// sample that fixes each column's type, then binds it and refills the mapping combos with
        /// its column names.
        /// </summary>
        private void TextComboBox2_SelectionChanged(object sender, EventArgs e)
        {
            // A cleared selection (index -1) leaves the grid and the mapping combos as they were.
            if (TextComboBox2.SelectedIndex > -1)
            {
                DataTable dt = new DataTable();
                // The item value is the Worksheet stored by btnBrowse_Click.
                xlSheet = (Worksheet)TextComboBox2.Value;
                // Column indexes whose header is empty; cells in those columns are skipped in
                // every data row.
                ArrayList badcols = new ArrayList();
                WorksheetRow row = null;
                // The first data row decides column types, for example a header "Hire" over a
                // date-like text gives a DateTime column and a header "Rate" over "12.5" gives a
                // decimal column.
                WorksheetRow fdrow = xlSheet.Rows[1];
                foreach (WorksheetRow wr in xlSheet.Rows)
                {
                    // Row 0 only defines columns; it is kept in row so data rows can look up the
                    // column name for each cell index.
                    if (wr.Index == 0)
                    {
                        row = wr;
                        foreach (WorksheetCell wc in wr.Cells)
                        {
                            // Blank headers are skipped, a repeated header adds nothing, and any
                            // other header is typed from its row-1 cell, checking date-like text
                            // before numeric text.
                            if (wc.Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(wc.Value, "", false)))
                                badcols.Add(wc.ColumnIndex);
                            else if (dt.Columns.Contains(Conversions.ToString(wr.Cells[wc.ColumnIndex].Value)))
                            {
                                // A repeated header reuses the column already added for it.
                            }
                            else if (Information.IsDate(fdrow.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
                                dt.Columns.Add(Conversions.ToString(wr.Cells[wc.ColumnIndex].Value), typeof(DateTime));
                            else if (Information.IsNumeric(fdrow.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
                            {
                                // Numeric headers containing PHONE, FAX, ZIP, POSTAL or CODE in
                                // any case stay string columns, so a header "Zip" over 02134 keeps
                                // its leading zero instead of becoming the decimal 2134.
                                if (wr.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("PHONE") | wr.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("FAX") | wr.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("ZIP") | wr.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("POSTAL") | wr.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("CODE"))
                                    dt.Columns.Add(Conversions.ToString(wr.Cells[wc.ColumnIndex].Value), typeof(string));
                                else
                                    dt.Columns.Add(Conversions.ToString(wr.Cells[wc.ColumnIndex].Value), typeof(decimal));
                            }
                            else
                                dt.Columns.Add(Conversions.ToString(wr.Cells[wc.ColumnIndex].Value), typeof(string));
                        }
                    }
                    else
                    {
                        // Each data row gets a new DataRow even when all of its cells are blank.
                        var workRow = dt.NewRow();
                        foreach (WorksheetCell wc in wr.Cells)
                        {
                            // Cells under a blank header have no column and are left out.
                            if (!badcols.Contains(wc.ColumnIndex))
                            {
                                if (!Convert.IsDBNull(wr.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
                                {
                                    // Each cell is typed from its own text, not from its column's
                                    // type; when the two disagree, the assignment throws and the
                                    // catch stores DBNull, for example "n/a" in a column typed
                                    // decimal from row 1.
                                    if (Information.IsDate(wr.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
                                    {
                                        try
                                        {
                                            // The column is looked up by the header cell's text,
                                            // which must match the name the column was created
                                            // with.
                                            workRow[row.Cells[wc.ColumnIndex].GetText()] = Conversions.ToDate(wr.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth));
                                        }
                                        catch
                                        {
                                            workRow[row.Cells[wc.ColumnIndex].GetText()] = DBNull.Value;
                                        }
                                    }
                                    else if (Information.IsNumeric(wr.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
                                    {
                                        // Phone, fax, zip, postal and code headers keep the raw
                                        // text here. Every other numeric value goes through
                                        // ToDecimal before it is stored.
                                        if (row.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("PHONE") | row.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("FAX") | row.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("ZIP") | row.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("POSTAL") | row.Cells[wc.ColumnIndex].Value.ToString().ToUpper().Contains("CODE"))
                                        {
                                            try
                                            {
                                                workRow[row.Cells[wc.ColumnIndex].GetText()] = wr.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
                                            }
                                            catch
                                            {
                                                workRow[row.Cells[wc.ColumnIndex].GetText()] = DBNull.Value;
                                            }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // Non-identifier numbers are stored as decimal, so
                                                // "12.50" becomes 12.5.
                                                workRow[row.Cells[wc.ColumnIndex].GetText()] = Conversions.ToDecimal(wr.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth));
                                            }
                                            catch
                                            {
                                                workRow[row.Cells[wc.ColumnIndex].GetText()] = DBNull.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Text that is neither date-like nor numeric is stored as
                                        // shown in the cell.
                                        try
                                        {
                                            workRow[row.Cells[wc.ColumnIndex].GetText()] = wr.Cells[wc.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
                                        }
                                        catch
                                        {
                                            // A failed text assignment falls back to DBNull only
                                            // when the header cell has a value.
                                            if (!Information.IsNothing(row.Cells[wc.ColumnIndex].Value))
                                            {
                                                workRow[row.Cells[wc.ColumnIndex].GetText()] = DBNull.Value;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Runs only when GetText returns DBNull; the cell's column is
                                    // then set to an empty string.
                                    workRow[row.Cells[wc.ColumnIndex].GetText()] = "";
                                }
                            }
                        }
                        // The row is added even if some assignments fell back to DBNull.
                        dt.Rows.Add(workRow);
                    }
                }
                // Every column-mapping combo is emptied before refilling, so no column name from a
                // previously chosen sheet stays selectable; the supervisor, division and overtime
                // combos keep their items.
                AxAeEntryBox1.Items.Clear();
                AxAeEntryBox2.Items.Clear();
                AxAeEntryBox3.Items.Clear();
                AxAeEntryBox4.Items.Clear();
                AxAeEntryBox5.Items.Clear();
                AxAeEntryBox6.Items.Clear();
                TextComboBox4.Items.Clear();
                TextComboBox5.Items.Clear();
                TextComboBox1.Items.Clear();
                TextComboBox3.Items.Clear();
                TextComboBox7.Items.Clear();
                TextComboBox8.Items.Clear();
                TextComboBox9.Items.Clear();
                TextComboBox10.Items.Clear();
                TextComboBox11.Items.Clear();
                TextComboBox12.Items.Clear();
                TextComboBox13.Items.Clear();
                TextComboBox14.Items.Clear();
                TextComboBox15.Items.Clear();
                TextComboBox17.Items.Clear();
                TextComboBox18.Items.Clear();
                TextComboBox19.Items.Clear();
                // Binding makes band 0's columns mirror the DataTable's columns, which the loop
                // below reads.
                ImpGrid.DataSource = dt;
                // Every column key is added to each mapping combo with the same item value 1, so
                // btnImport_Click reads the mapping through each combo's Text, which is the column
                // key.
                foreach (UltraGridColumn col in ImpGrid.DisplayLayout.Bands[0].Columns)
                {
                    AxAeEntryBox1.Items.Add(1, col.Key);
                    AxAeEntryBox2.Items.Add(1, col.Key);
                    AxAeEntryBox3.Items.Add(1, col.Key);
                    AxAeEntryBox4.Items.Add(1, col.Key);
                    AxAeEntryBox5.Items.Add(1, col.Key);
                    AxAeEntryBox6.Items.Add(1, col.Key);
                    TextComboBox1.Items.Add(1, col.Key);
                    TextComboBox3.Items.Add(1, col.Key);
                    TextComboBox5.Items.Add(1, col.Key);
                    TextComboBox4.Items.Add(1, col.Key);
                    TextComboBox7.Items.Add(1, col.Key);
                    TextComboBox8.Items.Add(1, col.Key);
                    TextComboBox9.Items.Add(1, col.Key);
                    TextComboBox10.Items.Add(1, col.Key);
                    TextComboBox11.Items.Add(1, col.Key);
                    TextComboBox12.Items.Add(1, col.Key);
                    TextComboBox13.Items.Add(1, col.Key);
                    TextComboBox14.Items.Add(1, col.Key);
                    TextComboBox15.Items.Add(1, col.Key);
                    TextComboBox17.Items.Add(1, col.Key);
                    TextComboBox18.Items.Add(1, col.Key);
                    TextComboBox19.Items.Add(1, col.Key);
                }
            }
        }

        /// <summary>
        /// Lets the user pick a workbook, loads it into xl and lists its worksheets in
        /// TextComboBox2.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked; an empty FileName is what stops the load below.
            OpenFileDialog1.ShowDialog();
            // Both null and an empty name fall into the first case and do nothing.
            switch ((OpenFileDialog1.FileName ?? "") ?? "")
            {
                case var @case when @case == "":
                    {
                        break;
                    }

                default:
                    {
                        // The path is shown first, and the workbook is then loaded from that text.
                        Num1.Text = OpenFileDialog1.FileName;
                        try
                        {
                            // A workbook that fails to load clears xl, so no sheets are listed
                            // for it.
                            xl = Workbook.Load(Num1.Text);
                        }
                        catch (Exception ex)
                        {
                            xl = null;
                            Interaction.MsgBox("The selected Excel file could not be opened.\r\n\r\n" + ex.Message);
                        }

                        // Sheets are listed only for a workbook that loaded.
                        if (xl != null)
                        {
                            // The format is picked by case-sensitive extension, so a path ending
                            // ".XLS" matches neither branch and the loaded format is kept.
                            if (Num1.Text.EndsWith(".xls"))
                            {
                                xl.SetCurrentFormat(WorkbookFormat.Excel97To2003);
                            }
                            else if (Num1.Text.EndsWith(".xlsx"))
                            {
                                xl.SetCurrentFormat(WorkbookFormat.Excel2007);
                            }

                            // Each sheet is added with the Worksheet object as value and its name
                            // as the shown text.
                            foreach (Worksheet oSheet in xl.Worksheets)
                            {
                                xlSheet = oSheet;
                                TextComboBox2.Items.Add(xlSheet, xlSheet.Name);
                            }
                        }

                        // The sheet combo starts disabled in InitializeComponent and is enabled
                        // only once it holds at least one item.
                        if (TextComboBox2.Items.Count > 0)
                        {
                            TextComboBox2.Enabled = true;
                            TextComboBox2.ReadOnly = false;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Inserts one Employees row per selected grid row, reading each field from the grid column
        /// named in its mapping combo and filling the other columns with fixed defaults, then
        /// optionally adds each name to the salesperson or installer drop-down lists for the chosen
        /// division.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // A division and an overtime type are both required; the first one missing gets a
            // message and nothing is inserted.
            if ((TextComboBox22.SelectedIndex == -1))
            {
                Interaction.MsgBox("You must choose a coporate division to import employees", MsgBoxStyle.OkOnly);
            }
            else if ((UltraComboEditor1.SelectedIndex == -1))
            {
                Interaction.MsgBox("You must choose an overtime type to import employees", MsgBoxStyle.OkOnly);
            }
            else
            {
                // One connection and one command serve every row; parameters are cleared after
                // each statement so the next statement starts empty.
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", conn);
                conn.Open();
                SqlParameter param;
                string emp;
                // If any command throws, the exception leaves the loop, so rows already inserted
                // stay in the database and the grid rows are not removed.
                foreach (UltraGridRow wr in ImpGrid.Selected.Rows)
                {
                    // Builds "Last, First" from the trimmed mapped cells with each single quote
                    // doubled; ConcatenateObject with "" turns a null cell into an empty string,
                    // so First "Ann" and Last "O'Neil " give "O''Neil, Ann".
                    emp = Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[AxAeEntryBox2.Text].Value, ""))), "'", "''") + ", " + Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[AxAeEntryBox1.Text].Value, ""))), "'", "''");
                    // CommandText is set again for every row, since the drop-down steps below
                    // replace it and change CommandType.
                    command.CommandText = "Insert Employees(FirstName,MiddleName,LastName,Title,Gender,Ethnicity,Address,Address2,City,State,Zip,Phone1,Phone2,SS,DLNumber,Birthday,HireDate,InsuranceStartDate,PTOStartDate,SupervisorID,Supervisor,EmployeeCoverage,RequireSS,RequireProject,ShowTime,EmployeeType,EmployeeTypeText,PayRate,OvertimeType,OvertimeTypeText,PaidLunch,HolidayPay,SickDays,PTO,BasePTO,PTOAccrues,UserID,SystemTime,BillableTime,EmployeeNumber,Tech,Installer,DLClass,RequireWorkPerformed,CorporateDivisionID,Salesperson) VALUES(@FirstName,@MiddleName,@LastName,@Title,@Gender,@Ethnicity,@Address,@Address2,@City,@State,@Zip,@Phone1,@Phone2,@SS,@DLNumber,@Birthday,@HireDate,@InsuranceStartDate,@PTOStartDate,@SupervisorID,@Supervisor,@EmployeeCoverage,@RequireSS,@RequireProject,@ShowTime,@EmployeeType,@EmployeeTypeText,@PayRate,@OvertimeType,@OvertimeTypeText,@PaidLunch,@HolidayPay,@SickDays,@PTO,@BasePTO,@PTOAccrues,@UserID,@SystemTime,@BillableTime,@EmployeeNumber,@Tech,@Installer,@DLClass,@RequireWorkPerformed,@CorporateDivisionID,@Salesperson)";
                    param = new SqlParameter("@CorporateDivisionID",TextComboBox22.Value);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@UserID",em7User.CurrentUser.UserID);
                    command.Parameters.Add(param);
                    // First and last name are read without a mapping check, so both combos must
                    // name existing grid columns.
                    param = new SqlParameter("@FirstName", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[AxAeEntryBox1.Text].Value, ""))));
                    command.Parameters.Add(param);
                    param = new SqlParameter("@LastName", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[AxAeEntryBox2.Text].Value, ""))));
                    command.Parameters.Add(param);
                    // MiddleName is optional: it is sent only when a column is mapped and the
                    // trimmed cell text is not empty; otherwise an empty string is sent.
                    if (!string.IsNullOrEmpty(TextComboBox4.Text))
                    {
                        // Only emptiness is tested here; the value sent below is the trimmed cell
                        // text without quote doubling.
                        if (!string.IsNullOrEmpty(Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox4.Text].Value, ""))), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary)))
                        {
                            param = new SqlParameter("@MiddleName", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox4.Text].Value, ""))));
                            command.Parameters.Add(param);
                        }
                        else
                        {
                            param = new SqlParameter("@MiddleName", "");
                            command.Parameters.Add(param);
                        }
                    }
                    else
                    {
                        param = new SqlParameter("@MiddleName", "");
                        command.Parameters.Add(param);
                    }

                    // For the optional text fields, a non-empty combo text means a column was
                    // mapped; otherwise an empty string is sent.
                    if (AxAeEntryBox4.TextLength > 0)
                    {
                        param = new SqlParameter("@Gender", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[AxAeEntryBox4.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@Gender", "");
                    }

                    command.Parameters.Add(param);
                    if (AxAeEntryBox3.TextLength > 0)
                    {
                        param = new SqlParameter("@Title", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[AxAeEntryBox3.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@Title", "");
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox13.TextLength > 0)
                    {
                        param = new SqlParameter("@Ethnicity", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox13.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@Ethnicity", "");
                    }

                    command.Parameters.Add(param);
                    // SupervisorID comes from the selected item value. It is sent as DBNull when
                    // no supervisor is picked.
                    param = new SqlParameter("@SupervisorID", TextComboBox6.Value ?? DBNull.Value);
                    command.Parameters.Add(param);
                    // Sends the combo's shown text, which can be typed text that matches no listed
                    // user.
                    param = new SqlParameter("@Supervisor", TextComboBox6.Text);
                    command.Parameters.Add(param);
                    if (TextComboBox11.TextLength > 0)
                    {
                        param = new SqlParameter("@Address", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox11.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@Address", "");
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox12.TextLength > 0)
                    {
                        param = new SqlParameter("@Address2", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox12.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@Address2", "");
                    }

                    command.Parameters.Add(param);
                    // The cast to object picks the name-and-value constructor, since a bare
                    // literal 0 converts to SqlDbType and would select the name-and-type
                    // constructor, leaving the parameter without a value.
                    param = new SqlParameter("@BillableTime", (object)0);
                    command.Parameters.Add(param);
                    // emp is the quote-doubled "Last, First" text built at the top of the loop.
                    if (chkInstallers.Checked)
                    {
                        param = new SqlParameter("@Installer", emp);
                    }
                    else
                    {
                        param = new SqlParameter("@Installer", "");
                    }

                    command.Parameters.Add(param);
                    param = new SqlParameter("@Tech", "");
                    command.Parameters.Add(param);
                    param = new SqlParameter("@UseDayRate", (object)0);
                    command.Parameters.Add(param);
                    if (TextComboBox18.TextLength > 0)
                    {
                        param = new SqlParameter("@EmployeeNumber", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox18.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@EmployeeNumber", "");
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox8.TextLength > 0)
                    {
                        param = new SqlParameter("@DLClass", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox8.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@DLClass", "");
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox3.TextLength > 0)
                    {
                        param = new SqlParameter("@DLNumber", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox3.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@DLNumber", "");
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox19.TextLength > 0)
                    {
                        param = new SqlParameter("@City", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox19.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@City", "");
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox17.TextLength > 0)
                    {
                        param = new SqlParameter("@State", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox17.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@State", "");
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox1.TextLength > 0)
                    {
                        param = new SqlParameter("@Zip", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox1.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@Zip", "");
                    }

                    command.Parameters.Add(param);
                    if (AxAeEntryBox5.TextLength > 0)
                    {
                        param = new SqlParameter("@Phone1", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[AxAeEntryBox5.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@Phone1", "");
                    }

                    command.Parameters.Add(param);
                    if (AxAeEntryBox6.TextLength > 0)
                    {
                        param = new SqlParameter("@Phone2", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[AxAeEntryBox6.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@Phone2", "");
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox5.TextLength > 0)
                    {
                        param = new SqlParameter("@SS", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(wr.Cells[TextComboBox5.Text].Value, ""))));
                    }
                    else
                    {
                        param = new SqlParameter("@SS", "");
                    }

                    command.Parameters.Add(param);
                    // Birthday falls back to a fixed default date parsed from a literal when no
                    // column is mapped or the cell is DBNull.
                    if (TextComboBox15.TextLength > 0 && wr.Cells[TextComboBox15.Text].Value != DBNull.Value)
                    {
                        param = new SqlParameter("@Birthday", wr.Cells[TextComboBox15.Text].Value);
                    }
                    else
                    {
                        param = new SqlParameter("@Birthday", Conversions.ToDate("1/1/1970"));
                    }

                    command.Parameters.Add(param);
                    // HireDate is read without a mapping check, so TextComboBox10 must name an
                    // existing column on every import.
                    param = new SqlParameter("@HireDate", wr.Cells[TextComboBox10.Text].Value);
                    command.Parameters.Add(param);
                    // Insurance and PTO start dates are sent as DBNull when unmapped or empty,
                    // unlike Birthday.
                    if (TextComboBox7.TextLength > 0 && wr.Cells[TextComboBox7.Text].Value != DBNull.Value)
                    {
                        param = new SqlParameter("@InsuranceStartDate", wr.Cells[TextComboBox7.Text].Value);
                    }
                    else
                    {
                        param = new SqlParameter("@InsuranceStartDate", DBNull.Value);
                    }

                    command.Parameters.Add(param);
                    if (TextComboBox14.TextLength > 0 && wr.Cells[TextComboBox14.Text].Value != DBNull.Value)
                    {
                        param = new SqlParameter("@PTOStartDate", wr.Cells[TextComboBox14.Text].Value);
                    }
                    else
                    {
                        param = new SqlParameter("@PTOStartDate", DBNull.Value);
                    }

                    command.Parameters.Add(param);
                    // The remaining employee settings are fixed for every imported row and are not
                    // read from the sheet.
                    param = new SqlParameter("@EmployeeCoverage", "General");
                    command.Parameters.Add(param);
                    param = new SqlParameter("@EmployeeType", (object)0);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@EmployeeTypeText", "Hourly");
                    command.Parameters.Add(param);
                    param = new SqlParameter("@PayRate", (object)0);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@SickDays", (object)0);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@PTO", (object)0);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@BasePTO", (object)0);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@PTOAccrues", (object)0);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@PaidLunch", (object)0);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@HolidayPay", (object)0);
                    command.Parameters.Add(param);
                    // A non-zero int literal does not convert to SqlDbType, so no cast is needed
                    // here.
                    param = new SqlParameter("@SystemTime", 1);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@ShowTime", 1);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@RequireSS", 1);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@RequireProject", 1);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@RequireWorkPerformed", (object)0);
                    command.Parameters.Add(param);
                    // Sends the code of the chosen overtime item, for example 3 for "Over 12
                    // hrs/day".
                    param = new SqlParameter("@OvertimeType", UltraComboEditor1.Value);
                    command.Parameters.Add(param);
                    param = new SqlParameter("@OvertimeTypeText", UltraComboEditor1.Text);
                    command.Parameters.Add(param);
                    if (chkImportingSalespeople.Checked)
                    {
                        param = new SqlParameter("@Salesperson", emp);
                    }
                    else
                    {
                        param = new SqlParameter("@Salesperson", "");
                    }
                    command.Parameters.Add(param);

                    // The employee insert runs before the drop-down steps, and clearing parameters
                    // afterwards stops them from mixing with the procedure's parameters.
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();

                    // add to lists
                    if (chkImportingSalespeople.Checked)
                    {
                        // Adds the name to drop-down list 2, passes it to
                        // InsertSalespeopleToAllSalespeople, and links the new item to the chosen
                        // division.
                        int id = 0;
                        // InsertDropDownListItem runs as a stored procedure, and its scalar result
                        // is taken as the new item's ID.
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "InsertDropDownListItem";
                        param = new SqlParameter("@UserID", Functions.UserID);
                        command.Parameters.Add(param);
                        param = new SqlParameter("@DropDownListID", (2).ToString());
                        command.Parameters.Add(param);
                        param = new SqlParameter("@DropDownListItemText", emp);
                        command.Parameters.Add(param);
                        id = Conversions.ToInteger(command.ExecuteScalar());
                        command.Parameters.Clear();
                        // Switching back to Text is needed before the EXEC and INSERT text
                        // commands below and before the next row's employee insert.
                        command.CommandType = CommandType.Text;
                        command.CommandText = "EXEC InsertSalespeopleToAllSalespeople @Salesperson";
                        param = new SqlParameter("@Salesperson", emp);
                        command.Parameters.Add(param);
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                        // The link row and the update that follows share the same two parameters,
                        // so they are cleared only after both statements run.
                        command.CommandText = "INSERT INTO CorporateDivisionDropDown (CorporateDivisionID, DropDownListItemID, Active, ListID) VALUES (@CorporateDivisionID, @DropDownListItemID, 1, 2)";
                        param = new SqlParameter("@CorporateDivisionID", TextComboBox22.Value);
                        command.Parameters.Add(param);
                        param = new SqlParameter("@DropDownListItemID", id);
                        command.Parameters.Add(param);
                        command.ExecuteNonQuery();
                        // Fills default values on the just-linked item, matched by the same item
                        // ID and division.
                        command.CommandText = "Update CorporateDivisionDropDown set Priority = 999, AllUsers = 1, Division = 'General', Window = '', Taxable = 0, TermsofSaleDays = 0, Commissionable = 0, FreeForm = 0 where DropDownListItemID = @DropDownListItemID and CorporateDivisionID = @CorporateDivisionID";
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                    }

                    //installer
                    if (chkInstallers.Checked)
                    {
                        // Mirrors the salesperson steps for drop-down list 13, without the
                        // all-salespeople procedure; when both boxes are checked, both blocks run
                        // for the same name.
                        int id = 0;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "InsertDropDownListItem";
                        param = new SqlParameter("@UserID",Functions.UserID);
                        command.Parameters.Add(param);
                        param = new SqlParameter("@DropDownListID", (13).ToString());
                        command.Parameters.Add(param);
                        param = new SqlParameter("@DropDownListItemText", emp);
                        command.Parameters.Add(param);
                        id = Conversions.ToInteger(command.ExecuteScalar());
                        command.Parameters.Clear();
                        command.CommandType = CommandType.Text;
                        command.CommandText = "INSERT INTO CorporateDivisionDropDown (CorporateDivisionID, DropDownListItemID, Active, ListID) VALUES (@CorporateDivisionID, @DropDownListItemID, 1, 13)";
                        param = new SqlParameter("@CorporateDivisionID", TextComboBox22.Value);
                        command.Parameters.Add(param);
                        param = new SqlParameter("@DropDownListItemID", id);
                        command.Parameters.Add(param);
                        command.ExecuteNonQuery();
                        command.CommandText = "Update CorporateDivisionDropDown set Priority = 999, AllUsers = 1, Division = 'General', Window = '', Taxable = 0, TermsofSaleDays = 0, Commissionable = 0, FreeForm = 0 where DropDownListItemID = @DropDownListItemID and CorporateDivisionID = @CorporateDivisionID";
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                    }

                }

                conn.Close();
                // Removes the imported rows from the grid without a confirmation prompt, so
                // importing the same selection twice needs the sheet chosen again.
                ImpGrid.DeleteSelectedRows(false);
            }
        }
    }
}
