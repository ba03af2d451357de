/*
 * A panel that copies one chosen active user's rights into the current rights profile, then pushes
 * that profile's grants out to every user assigned to it. The constructor fills the combo box from
 * the ListUsers command, leaving out disabled users. The Apply button then makes two passes over
 * two connections. First it writes the user's UserRights grants onto matching RightsProfileItems
 * rows. Then it writes every profile item back to UserRights for all members of the profile.
 * Finally it asks the owning Profiles control to reload its rights and clicks its Button5.
 */
namespace evneNix;

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

    public class ImportRights : UserControl
    {
        
        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the finalizer path
            // passes false and skips them.
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        // Required by the Windows Form Designer
        private IContainer components;

        private UltraLabel _UltraLabel8;
        private UltraComboEditor _TextComboBox4;
        private UltraButton _Button16;
        
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._Button16 = new Infragistics.Win.Misc.UltraButton();
            this.Button16.Click += new System.EventHandler(Button16_Click);
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox4)).BeginInit();
            this.SuspendLayout();
            //
            //Button16
            //
            this.Button16.Location = new System.Drawing.Point(262, 8);
            this.Button16.Name = "_Button16";
            this.Button16.Size = new System.Drawing.Size(44, 23);
            this.Button16.TabIndex = 59;
            this.Button16.Text = "Apply";
            //
            //UltraLabel8
            //
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(7, 13);
            this.UltraLabel8.Name = "_UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(65, 15);
            this.UltraLabel8.TabIndex = 61;
            this.UltraLabel8.Text = "Active Users";
            this.UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            //
            //TextComboBox4
            //
            this.TextComboBox4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.TextComboBox4.AutoSize = false;
            this.TextComboBox4.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.TextComboBox4.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SizingGrip;
            this.TextComboBox4.Location = new System.Drawing.Point(82, 9);
            this.TextComboBox4.Name = "_TextComboBox4";
            this.TextComboBox4.Size = new System.Drawing.Size(176, 20);
            this.TextComboBox4.TabIndex = 60;
            //
            //ImportRights
            //
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.TextComboBox4);
            this.Controls.Add(this.Button16);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.Name = "ImportRights";
            this.Size = new System.Drawing.Size(315, 40);
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal virtual UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        internal virtual UltraComboEditor TextComboBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextComboBox4 = value;
            }
        }

        internal virtual UltraButton Button16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached from the outgoing button before the swap, so a replaced
                // button stops calling Button16_Click and the new one is never subscribed twice.
                if (_Button16 is not null)
                {
                    _Button16.Click -= Button16_Click;
                }

                _Button16 = value;
                if (_Button16 is not null)
                {
                    _Button16.Click += Button16_Click;
                }
            }
        }

        /// <summary>
        /// The rights profile whose items Apply overwrites and whose member users it then updates.
        /// </summary>
        public int CurrentProfileID;
        Profiles f;

        public ImportRights(int cProf, UserControl frm)
        {
            InitializeComponent();
            CurrentProfileID = cProf;
            // The owner must be a Profiles control; any other UserControl makes this cast throw
            // InvalidCastException.
            f = (Profiles)frm;
            SqlConnection adoCn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand command = new SqlCommand("", adoCn);
            adoCn.Open();
            command.CommandText = "ListUsers";
            var rs = command.ExecuteReader();
            while (rs.Read())
            {
                // Only rows with Disabled equal to 0 are listed. Each item stores UserID as its
                // value and the right-trimmed full name as its text, so TextComboBox4.Value later
                // yields the UserID.
                if (Conversions.ToInteger(rs["Disabled"]) == 0)
                    TextComboBox4.Items.Add(rs["UserID"], Strings.RTrim(rs["FullName"].ToString()));
            }
            rs.Close();
            adoCn.Close();
        }

        private void Button16_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no list item is chosen; in that case nothing is written and
            // a message box asks for a user instead.
            if (TextComboBox4.SelectedIndex > -1)
            {
                SqlConnection adoCn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand command = new SqlCommand("", adoCn);
                SqlDataReader rs;
                // A second connection is needed because the first is busy with an open data reader
                // while the updates run.
                SqlConnection adoCn2 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand command2 = new SqlCommand("", adoCn2);
                adoCn.Open();

                command.CommandText = "Select ApplicationRightID, Granted from userrights where userid = @UserID";
                command.Parameters.AddWithValue("@UserID", TextComboBox4.Value.ToString());
                rs = command.ExecuteReader();

                adoCn2.Open();
                // Loop through the enumerator and update the values
                while (rs.Read())
                {
                    // Parameters are cleared on every row; otherwise AddWithValue would add a
                    // second @Granted and the command would fail.
                    command2.Parameters.Clear();
                    // Only existing profile rows change. For example, if the user has rights 3 and
                    // 7 but the profile holds a row only for 3, just right 3 is updated and no row
                    // is added for 7.
                    command2.CommandText = "Update RightsProfileItems set Granted = @Granted where rightsProfileID = @ProfileID and applicationrightID = @RightID";
                    command2.Parameters.AddWithValue("@Granted", rs["Granted"]);
                    command2.Parameters.AddWithValue("@ProfileID", CurrentProfileID);
                    command2.Parameters.AddWithValue("@RightID", rs["ApplicationrightID"]);
                    command2.ExecuteNonQuery();
                }
                rs.Close();

                // This pass must run after the first one, so it reads the grants just copied from
                // the user.
                command.Parameters.Clear();
                command.CommandText = "Select * from RightsProfileItems where RightsProfileID = @ProfileID";
                command.Parameters.AddWithValue("@ProfileID", CurrentProfileID);
                rs = command.ExecuteReader();
                while (rs.Read())
                {
                    command2.Parameters.Clear();
                    // Each profile grant is applied to every user whose RightsProfileID matches
                    // the current profile, including the user the rights came from.
                    command2.CommandText = "Update UserRights set Granted = @Granted Where UserID in (Select UserID from Users where RightsProfileID = " +
                            "@ProfileID) and ApplicationRightID = @RightID";
                    command2.Parameters.AddWithValue("@Granted", rs["Granted"]);
                    command2.Parameters.AddWithValue("@ProfileID", CurrentProfileID);
                    command2.Parameters.AddWithValue("@RightID", rs["ApplicationRightID"]);
                        command2.ExecuteNonQuery();
                    }
                rs.Close();

                adoCn2.Close();
                adoCn.Close();
                // Both connections are closed before the owning control is refreshed.
                f.LoadRights();
                f.Button5.PerformClick();
            }
            else { Interaction.MsgBox("You must choose a valid user from the drop down box to continue.", MsgBoxStyle.OkOnly, null); }
        }

    }
