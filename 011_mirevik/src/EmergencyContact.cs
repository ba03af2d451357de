/*
 * A user control that edits one emergency contact row in EmployeeEmergencyContacts. LoadExisting
 * reads the row whose id is held in the control's Tag and fills the editors. The Save button
 * inserts a new row when Tag equals 0, or otherwise updates the row with that id. After saving, it
 * raises EmployeeChanged and closes the hosting form. Leaving the two phone editors formats them,
 * and leaving the zip editor hands the city, state and zip editors to a lazily created ZipCode for
 * a lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public class EmergencyContact : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, so the designer container is
            // released only then; a finalizer-driven call skips it and goes straight to the base.
            if (disposing)
            {
                if (components is not null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual UltraLabel UltraLabel2 { get; set; } = default!;

        internal virtual UltraLabel UltraLabel16 { get; set; } = default!;

        internal virtual UltraTextEditor AxAeEntryBox1 { get; set; } = default!;

        internal virtual UltraTextEditor AxAeEntryBox8 { get; set; } = default!;

        internal virtual UltraLabel UltraLabel17 { get; set; } = default!;

        internal virtual UltraTextEditor AxAeEntryBox9 { get; set; } = default!;

        internal virtual UltraLabel UltraLabel11 { get; set; } = default!;

        internal virtual UltraNumericEditor AxAeEntryBox5 { get; set; } = default!;

        internal virtual UltraLabel UltraLabel8 { get; set; } = default!;

        internal virtual UltraTextEditor AxAeEntryBox10 { get; set; } = default!;

        internal virtual UltraLabel UltraLabel1 { get; set; } = default!;

        internal virtual UltraTextEditor AxAeEntryBox11 { get; set; } = default!;

        /// <summary>
        /// The setter detaches Leave from the old editor before attaching it to the new one, so
        /// each assignment (including the one in InitializeComponent) leaves exactly one handler
        /// wired; the Synchronized attribute locks the instance for the swap.
        /// </summary>
        internal virtual UltraTextEditor AxAeEntryBox12 {
            get => field;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (field is not null)
                {
                    field.Leave -= AxAeEntryBox12_Leave;
                }

                field = value;
                if (field is not null)
                {
                    field.Leave += AxAeEntryBox12_Leave;
                }
            }
        }

        /// <summary>
        /// Same detach/attach pattern as the zip editor, wiring phone formatting to Leave.
        /// </summary>
        internal virtual UltraTextEditor AxAeEntryBox13 {
            get => field;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (field is not null)
                {
                    field.Leave -= AxAeEntryBox13_Leave;
                }

                field = value;
                if (field is not null)
                {
                    field.Leave += AxAeEntryBox13_Leave;
                }
            }
        }

        internal virtual UltraLabel UltraLabel3 { get; set; } = default!;

        /// <summary>
        /// Same detach/attach pattern, wiring phone formatting for the second phone editor.
        /// </summary>
        internal virtual UltraTextEditor AxAeEntryBox14 {
            get => field;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (field is not null)
                {
                    field.Leave -= AxAeEntryBox14_Leave;
                }

                field = value;
                if (field is not null)
                {
                    field.Leave += AxAeEntryBox14_Leave;
                }
            }
        }

        internal virtual UltraLabel UltraLabel4 { get; set; } = default!;

        internal virtual UltraTextEditor AxAeEntryBox4 { get; set; } = default!;

        internal virtual UltraLabel UltraLabel5 { get; set; } = default!;

        internal virtual UltraTextEditor AxAeEntryBox2 { get; set; } = default!;

        /// <summary>
        /// Same detach/attach pattern for the Save button's Click handler.
        /// </summary>
        internal virtual UltraButton Button4 {
            get => field;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (field is not null)
                {
                    field.Click -= Button4_Click;
                }

                field = value;
                if (field is not null)
                {
                    field.Click += Button4_Click;
                }
            }
        }

        internal virtual UltraComboEditor AxAeEntryBox3 { get; set; } = default!;
        /// <summary>
        /// Built on the first qualifying zip Leave and reused afterwards; it stays null until then.
        /// </summary>
        private ZipCode zCode;
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            Button4 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox2).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel2.Location = new System.Drawing.Point(10, 86);
            UltraLabel2.Name = "_UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(46, 14);
            UltraLabel2.TabIndex = 446;
            UltraLabel2.Text = "Address";
            // 
            // UltraLabel16
            // 
            UltraLabel16.AutoSize = true;
            UltraLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel16.Location = new System.Drawing.Point(10, 56);
            UltraLabel16.Name = "_UltraLabel16";
            UltraLabel16.Size = new System.Drawing.Size(63, 14);
            UltraLabel16.TabIndex = 444;
            UltraLabel16.Text = "Call Order *";
            // 
            // AxAeEntryBox1
            // 
            AxAeEntryBox1.AlwaysInEditMode = true;
            AxAeEntryBox1.AutoSize = false;
            AxAeEntryBox1.Location = new System.Drawing.Point(115, 6);
            AxAeEntryBox1.Name = "_AxAeEntryBox1";
            AxAeEntryBox1.Size = new System.Drawing.Size(239, 19);
            AxAeEntryBox1.TabIndex = 0;
            AxAeEntryBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AxAeEntryBox8
            // 
            AxAeEntryBox8.AlwaysInEditMode = true;
            AxAeEntryBox8.AutoSize = false;
            AxAeEntryBox8.Location = new System.Drawing.Point(115, 83);
            AxAeEntryBox8.Name = "_AxAeEntryBox8";
            AxAeEntryBox8.Size = new System.Drawing.Size(239, 19);
            AxAeEntryBox8.TabIndex = 3;
            AxAeEntryBox8.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel17
            // 
            UltraLabel17.AutoSize = true;
            UltraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel17.Location = new System.Drawing.Point(10, 9);
            UltraLabel17.Name = "_UltraLabel17";
            UltraLabel17.Size = new System.Drawing.Size(42, 14);
            UltraLabel17.TabIndex = 445;
            UltraLabel17.Text = "Name *";
            // 
            // AxAeEntryBox9
            // 
            AxAeEntryBox9.AutoSize = false;
            AxAeEntryBox9.Location = new System.Drawing.Point(115, 106);
            AxAeEntryBox9.Name = "_AxAeEntryBox9";
            AxAeEntryBox9.Size = new System.Drawing.Size(239, 19);
            AxAeEntryBox9.TabIndex = 4;
            AxAeEntryBox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel11
            // 
            UltraLabel11.AutoSize = true;
            UltraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel11.Location = new System.Drawing.Point(10, 109);
            UltraLabel11.Name = "_UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(55, 14);
            UltraLabel11.TabIndex = 443;
            UltraLabel11.Text = "Address 2";
            // 
            // AxAeEntryBox5
            // 
            AxAeEntryBox5.Location = new System.Drawing.Point(115, 52);
            AxAeEntryBox5.Name = "_AxAeEntryBox5";
            AxAeEntryBox5.Size = new System.Drawing.Size(91, 21);
            AxAeEntryBox5.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            AxAeEntryBox5.SpinIncrement = 1;
            AxAeEntryBox5.TabIndex = 2;
            // 
            // UltraLabel8
            // 
            UltraLabel8.AutoSize = true;
            UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel8.Location = new System.Drawing.Point(10, 32);
            UltraLabel8.Name = "_UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(74, 14);
            UltraLabel8.TabIndex = 448;
            UltraLabel8.Text = "Relationship *";
            // 
            // AxAeEntryBox3
            // 
            AxAeEntryBox3.AutoSize = false;
            appearance10.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            AxAeEntryBox3.ButtonAppearance = appearance10;
            AxAeEntryBox3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            AxAeEntryBox3.Location = new System.Drawing.Point(115, 29);
            AxAeEntryBox3.Name = "_AxAeEntryBox3";
            AxAeEntryBox3.Size = new System.Drawing.Size(158, 19);
            AxAeEntryBox3.TabIndex = 1;
            AxAeEntryBox3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AxAeEntryBox10
            // 
            AxAeEntryBox10.AutoSize = false;
            AxAeEntryBox10.Location = new System.Drawing.Point(115, 128);
            AxAeEntryBox10.Name = "_AxAeEntryBox10";
            AxAeEntryBox10.Size = new System.Drawing.Size(122, 19);
            AxAeEntryBox10.TabIndex = 5;
            AxAeEntryBox10.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel1.Location = new System.Drawing.Point(10, 132);
            UltraLabel1.Name = "_UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(84, 14);
            UltraLabel1.TabIndex = 451;
            UltraLabel1.Text = "City / State / Zip";
            // 
            // AxAeEntryBox11
            // 
            AxAeEntryBox11.AutoSize = false;
            AxAeEntryBox11.Location = new System.Drawing.Point(240, 128);
            AxAeEntryBox11.Name = "_AxAeEntryBox11";
            AxAeEntryBox11.Size = new System.Drawing.Size(37, 19);
            AxAeEntryBox11.TabIndex = 6;
            AxAeEntryBox11.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AxAeEntryBox12
            // 
            AxAeEntryBox12.AutoSize = false;
            AxAeEntryBox12.Location = new System.Drawing.Point(280, 128);
            AxAeEntryBox12.Name = "_AxAeEntryBox12";
            AxAeEntryBox12.Size = new System.Drawing.Size(74, 19);
            AxAeEntryBox12.TabIndex = 7;
            AxAeEntryBox12.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AxAeEntryBox13
            // 
            AxAeEntryBox13.AutoSize = false;
            AxAeEntryBox13.Location = new System.Drawing.Point(115, 151);
            AxAeEntryBox13.Name = "_AxAeEntryBox13";
            AxAeEntryBox13.Size = new System.Drawing.Size(162, 19);
            AxAeEntryBox13.TabIndex = 8;
            AxAeEntryBox13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel3.Location = new System.Drawing.Point(10, 154);
            UltraLabel3.Name = "_UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(70, 14);
            UltraLabel3.TabIndex = 455;
            UltraLabel3.Text = "Phone / Ext *";
            // 
            // AxAeEntryBox14
            // 
            AxAeEntryBox14.AutoSize = false;
            AxAeEntryBox14.Location = new System.Drawing.Point(115, 174);
            AxAeEntryBox14.Name = "_AxAeEntryBox14";
            AxAeEntryBox14.Size = new System.Drawing.Size(162, 19);
            AxAeEntryBox14.TabIndex = 10;
            AxAeEntryBox14.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel4.Location = new System.Drawing.Point(10, 177);
            UltraLabel4.Name = "_UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(46, 14);
            UltraLabel4.TabIndex = 457;
            UltraLabel4.Text = "Phone 2";
            // 
            // AxAeEntryBox4
            // 
            AxAeEntryBox4.AutoSize = false;
            AxAeEntryBox4.Location = new System.Drawing.Point(280, 151);
            AxAeEntryBox4.Name = "_AxAeEntryBox4";
            AxAeEntryBox4.Size = new System.Drawing.Size(74, 19);
            AxAeEntryBox4.TabIndex = 9;
            AxAeEntryBox4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel5
            // 
            UltraLabel5.AutoSize = true;
            UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel5.Location = new System.Drawing.Point(10, 198);
            UltraLabel5.Name = "_UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(33, 14);
            UltraLabel5.TabIndex = 460;
            UltraLabel5.Text = "Email";
            // 
            // AxAeEntryBox2
            // 
            AxAeEntryBox2.AlwaysInEditMode = true;
            AxAeEntryBox2.AutoSize = false;
            AxAeEntryBox2.Location = new System.Drawing.Point(115, 197);
            AxAeEntryBox2.Name = "_AxAeEntryBox2";
            AxAeEntryBox2.Size = new System.Drawing.Size(239, 19);
            AxAeEntryBox2.TabIndex = 11;
            AxAeEntryBox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button4
            // 
            Button4.Location = new System.Drawing.Point(307, 224);
            Button4.Name = "_Button4";
            Button4.Size = new System.Drawing.Size(45, 21);
            Button4.TabIndex = 12;
            Button4.Text = "Save";
            // 
            // EmergencyContact
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Button4);
            Controls.Add(UltraLabel5);
            Controls.Add(AxAeEntryBox2);
            Controls.Add(AxAeEntryBox4);
            Controls.Add(AxAeEntryBox14);
            Controls.Add(UltraLabel4);
            Controls.Add(AxAeEntryBox13);
            Controls.Add(UltraLabel3);
            Controls.Add(AxAeEntryBox12);
            Controls.Add(AxAeEntryBox11);
            Controls.Add(AxAeEntryBox10);
            Controls.Add(UltraLabel1);
            Controls.Add(UltraLabel8);
            Controls.Add(AxAeEntryBox3);
            Controls.Add(AxAeEntryBox5);
            Controls.Add(UltraLabel2);
            Controls.Add(UltraLabel16);
            Controls.Add(AxAeEntryBox1);
            Controls.Add(AxAeEntryBox8);
            Controls.Add(UltraLabel17);
            Controls.Add(AxAeEntryBox9);
            Controls.Add(UltraLabel11);
            Name = "EmergencyContact";
            Size = new System.Drawing.Size(361, 251);
            Tag = "0";
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Raised only after a successful insert or update, just before the parent form closes.
        /// </summary>
        public event EmployeeChangedEventHandler EmployeeChanged;

        public delegate void EmployeeChangedEventHandler();

        public EmergencyContact()
        {
            InitializeComponent();
            // Runs after InitializeComponent so every child control already exists when this
            // control is passed to subs.UserControlBackgroundChanger.
            subs.UserControlBackgroundChanger(this);
        }

        /// <summary>
        /// The caller must set Tag to the contact id first. The stored procedure runs with
        /// CommandBehavior.SingleRow, and if no row comes back every editor keeps its current text.
        /// </summary>
        public void LoadExisting()
        {
            SqlConnection sqlCnn = new SqlConnection(Functions.ADONet);
            SqlCommand sqlSQLQuery = new SqlCommand();
            sqlSQLQuery.Connection = sqlCnn;
            sqlCnn.Open();
            sqlSQLQuery.CommandText = "LoadOneEmergencyContact @EmergencyContactId";
            // Tag is passed as a string; the designer default is "0".
            sqlSQLQuery.Parameters.Add(new SqlParameter("@EmergencyContactId", Conversions.ToString(Tag)));
            SqlDataReader rsLoadSQL = sqlSQLQuery.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            if (rsLoadSQL.Read())
            {
                // Concatenating with "" turns a DBNull column into an empty string before RTrim
                // strips trailing spaces, so a null Name shows as blank instead of throwing.
                AxAeEntryBox1.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["Name"], "")));
                AxAeEntryBox3.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["Relationship"], "")));
                // Priority is null-guarded the same way but not trimmed, so a null Priority gives an
                // empty string here.
                AxAeEntryBox5.Text = Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["Priority"], ""));
                AxAeEntryBox13.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["Phone1"], "")));
                AxAeEntryBox4.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["Ext"], "")));
                AxAeEntryBox8.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["Address"], "")));
                AxAeEntryBox9.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["address2"], "")));
                AxAeEntryBox10.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["City"], "")));
                AxAeEntryBox11.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["State"], "")));
                AxAeEntryBox12.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["ZipCode"], "")));
                AxAeEntryBox14.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["Phone2"], "")));
                AxAeEntryBox2.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rsLoadSQL["Email"], "")));
            }
            // The reader is closed before its connection, which it holds open while reading.
            rsLoadSQL.Close();
            sqlCnn.Close();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & evaluates all three checks, but only name, relationship and
            // first phone must be non-empty. If any one is empty, the else branch only shows a
            // message.
            if (AxAeEntryBox1.TextLength > 0 & AxAeEntryBox3.TextLength > 0 & AxAeEntryBox13.TextLength > 0)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlSQLQuery2 = new SqlCommand();
                sqlSQLQuery2.Connection = conn;
                conn.Open();

                // VB object comparison converts the string to a number, so the designer's Tag "0"
                // equals 0 and selects INSERT. A Tag of "17" selects the UPDATE of contact 17.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Tag, 0, false)))
                {
                    sqlSQLQuery2.CommandText = "INSERT INTO EmployeeEmergencyContacts (EmployeeID, Name, Relationship, Priority, Phone1, Ext, Address, Address2, City, State, ZipCode, Phone2, email) VALUES (@EmployeeID, @Name, @Relationship, @Priority, @Phone1, @Ext, @Address, @Address2, @City, @State, @ZipCode, @Phone2, @email)";
                    // On insert the employee id is read from the name editor's Tag, which the host
                    // must set beforehand; only this branch adds @EmployeeID.
                    var pam99 = new SqlParameter("@EmployeeID", AxAeEntryBox1.Tag);
                    sqlSQLQuery2.Parameters.Add(pam99);
                }
                else
                {
                    sqlSQLQuery2.CommandText = "UPDATE EmployeeEmergencyContacts SET Name = @Name, Relationship = @Relationship, Priority = @Priority, Phone1 = @Phone1, Ext = @Ext, Address = @Address, Address2= @Address2, City = @City, State = @State, ZipCode = @ZipCode, Phone2 = @Phone2, email = @email WHERE emergencycontactId = @emergencycontactId";
                    // On update the employee id is not touched; the row is located solely by Tag.
                    sqlSQLQuery2.Parameters.Add(new SqlParameter("@emergencycontactId", Conversions.ToString(Tag)));
                }

                // These parameters are shared by both statements, so they are added after the
                // branch, whichever SQL text was chosen.
                var pam52 = new SqlParameter("@Name", AxAeEntryBox1.Text);
                sqlSQLQuery2.Parameters.Add(pam52);
                var pam56 = new SqlParameter("@Relationship", AxAeEntryBox3.Text);
                sqlSQLQuery2.Parameters.Add(pam56);
                // Priority is sent as the numeric editor's Value rather than its text.
                var pam15 = new SqlParameter("@priority", AxAeEntryBox5.Value);
                sqlSQLQuery2.Parameters.Add(pam15);
                var pam62 = new SqlParameter("@Phone1", AxAeEntryBox13.Text);
                sqlSQLQuery2.Parameters.Add(pam62);
                var pam40 = new SqlParameter("@Ext", AxAeEntryBox4.Text);
                sqlSQLQuery2.Parameters.Add(pam40);
                var pam3 = new SqlParameter("@Address", AxAeEntryBox8.Text);
                sqlSQLQuery2.Parameters.Add(pam3);
                var pam4 = new SqlParameter("@Address2", AxAeEntryBox9.Text);
                sqlSQLQuery2.Parameters.Add(pam4);
                var pam53 = new SqlParameter("@City", AxAeEntryBox10.Text);
                sqlSQLQuery2.Parameters.Add(pam53);
                var pam74 = new SqlParameter("@State", AxAeEntryBox11.Text);
                sqlSQLQuery2.Parameters.Add(pam74);
                var pam76 = new SqlParameter("@ZipCode", AxAeEntryBox12.Text);
                sqlSQLQuery2.Parameters.Add(pam76);
                var pam60 = new SqlParameter("@Phone2", AxAeEntryBox14.Text);
                sqlSQLQuery2.Parameters.Add(pam60);
                var pam17 = new SqlParameter("@email", AxAeEntryBox2.Text);
                sqlSQLQuery2.Parameters.Add(pam17);

                sqlSQLQuery2.ExecuteNonQuery();
                // Clearing after execution lets the SqlParameter objects detach from this command.
                sqlSQLQuery2.Parameters.Clear();
                conn.Close();

                // Subscribers are notified while the control is still alive. ParentForm.Close then
                // ends the editing session, so the control must be hosted on a form.
                EmployeeChanged?.Invoke();
                ParentForm.Close();
            }
            else
            {
                Interaction.MsgBox("You must supply Name, Relationship, Call order, and Phone to save the record.", MsgBoxStyle.OkOnly);
            }
        }

        private void AxAeEntryBox13_Leave(object sender, EventArgs e)
        {
            // Formatting happens when focus leaves the first phone editor, so the text is
            // rewritten in place before Save reads it.
            subs.FormatPhone2(AxAeEntryBox13);
        }

        private void AxAeEntryBox14_Leave(object sender, EventArgs e)
        {
            // Same formatting applied to the second phone editor.
            subs.FormatPhone2(AxAeEntryBox14);
        }

        private void AxAeEntryBox12_Leave(object sender, EventArgs e)
        {
            // The lookup runs only when the zip text is longer than four characters. For example,
            // "1234" is ignored and "12345" triggers it.
            if (AxAeEntryBox12.TextLength > 4)
            {
                if (zCode is null)
                {
                    // The city, state and zip editors are handed over once, at construction, so
                    // later lookups reuse the same targets.
                    zCode = new ZipCode(AxAeEntryBox10, AxAeEntryBox11, AxAeEntryBox12);
                }

                // The ZipCode instance passes itself as the second argument alongside the entered
                // zip text.
                zCode.LookupZip(AxAeEntryBox12.Text, zCode);
            }
        }
    }
}
