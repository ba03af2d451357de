/*
 * Implements a window where a salesperson is chosen from a list and enabled users are moved
 * between an available list and an assigned list for one of two links, chosen by the option set:
 * "Manages" rows in UserManagerOf or "Performs" rows in UserActionItems. The constructor fills the
 * salesperson list from the LoadDropDown stored procedure. Picking a salesperson or changing the
 * option calls LoadUsers, which rebuilds both user lists. Double-clicks and link labels call
 * AddUsersToAssigned or RemoveUsersFromAssigned, which write link rows per selected name and then
 * call LoadUsers. Each database method opens its own connection from AdminFunctions.AdoNet and
 * closes it before returning.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
    /// <summary>
    /// Fixed-border form whose three list boxes hold salespeople, users not yet linked to the
    /// chosen salesperson, and users already linked, in that order.
    /// </summary>
    public class SalespersonManager : Form
    {
        /// <summary>
        /// Designer container released in Dispose; nothing in InitializeComponent adds to it, so it
        /// stays null unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ListBox _ListBoxEx1;
        private ListBox _ListBoxEx2;
        private Infragistics.Win.Misc.UltraLabel _Label1;
        private Infragistics.Win.Misc.UltraLabel _Label2;
        private ListBox _ListBoxEx3;
        private LinkLabel _LinkLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet1;
        private LinkLabel _LinkLabel2;

        /// <summary>
        /// Layout must be built first because the loop below adds items to ListBoxEx1, which
        /// InitializeComponent creates.
        /// </summary>
        public SalespersonManager()
            : base()
        {
            InitializeComponent();
            SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand connectorCommand = new SqlCommand("", connection);
            connection.Open();
            // The stored procedure takes the list name as its one argument and is read by the
            // column DropDownListItemText.
            connectorCommand.CommandText = "LoadDropDown 'Salespeople'";
            SqlDataReader reader = connectorCommand.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
                ListBoxEx1.Items.Add(Strings.RTrim(reader["DropDownListItemText"].ToString()));
            reader.Close();
            connection.Close();
        }

        /// <summary>
        /// Only on an explicit dispose is the components container released; the base call runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (!(components == null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The setter moves the SelectedIndexChanged handler from the old list to the new one, so
        /// swapping the control keeps exactly one subscription. InitializeComponent writes the
        /// backing field directly and subscribes there instead.
        /// </summary>
        internal virtual ListBox ListBoxEx1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return _ListBoxEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_ListBoxEx1 != null) {
                    _ListBoxEx1.SelectedIndexChanged -= new EventHandler(ListBoxEx1_SelectedIndexChanged);
                }
                _ListBoxEx1 = value;
                if (_ListBoxEx1 != null) {
                    _ListBoxEx1.SelectedIndexChanged += new EventHandler(ListBoxEx1_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// Same detach-then-attach pattern as ListBoxEx1, for the double-click that assigns users.
        /// </summary>
        internal virtual ListBox ListBoxEx2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return _ListBoxEx2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_ListBoxEx2 != null) {
                    _ListBoxEx2.DoubleClick -= new EventHandler(ListBoxEx2_DoubleClick);
                }
                _ListBoxEx2 = value;
                if (_ListBoxEx2 != null) {
                    _ListBoxEx2.DoubleClick += new EventHandler(ListBoxEx2_DoubleClick);
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label1 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel Label2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label2 = value;
            }
        }

        /// <summary>
        /// Same pattern for the double-click that un-assigns users.
        /// </summary>
        internal virtual ListBox ListBoxEx3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return _ListBoxEx3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_ListBoxEx3 != null) {
                    _ListBoxEx3.DoubleClick -= new EventHandler(ListBoxEx3_DoubleClick);
                }
                _ListBoxEx3 = value;
                if (_ListBoxEx3 != null) {
                    _ListBoxEx3.DoubleClick += new EventHandler(ListBoxEx3_DoubleClick);
                }
            }
        }

        /// <summary>
        /// Same pattern for the "Assign Selected" link.
        /// </summary>
        internal virtual LinkLabel LinkLabel1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return _LinkLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_LinkLabel1 != null) {
                    _LinkLabel1.LinkClicked -= new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
                }
                _LinkLabel1 = value;
                if (_LinkLabel1 != null) {
                    _LinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return _UltraOptionSet1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UltraOptionSet1 = value;
            }
        }

        /// <summary>
        /// Same pattern for the "Un-Assign Selected" link, which listens to Click rather than
        /// LinkClicked.
        /// </summary>
        internal virtual LinkLabel LinkLabel2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return _LinkLabel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_LinkLabel2 != null) {
                    _LinkLabel2.Click -= new EventHandler(LinkLabel2_Click);
                }
                _LinkLabel2 = value;
                if (_LinkLabel2 != null) {
                    _LinkLabel2.Click += new EventHandler(LinkLabel2_Click);
                }
            }
        }

        /// <summary>
        /// Builds all controls and subscribes their handlers on the fields directly. The option
        /// set's two items carry the data values "Manages" and "Performs", which every database
        /// method compares against; the display text "Performs Actions" is never compared.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ValueListItem item1 = new ValueListItem();
            ValueListItem item2 = new ValueListItem();
            this._ListBoxEx1 = new ListBox();
            _ListBoxEx1.SelectedIndexChanged += new EventHandler(ListBoxEx1_SelectedIndexChanged);
            this._ListBoxEx2 = new ListBox();
            _ListBoxEx2.DoubleClick += new EventHandler(ListBoxEx2_DoubleClick);
            this._Label1 = new Infragistics.Win.Misc.UltraLabel();
            this._Label2 = new Infragistics.Win.Misc.UltraLabel();
            this._ListBoxEx3 = new ListBox();
            _ListBoxEx3.DoubleClick += new EventHandler(ListBoxEx3_DoubleClick);
            this._LinkLabel1 = new LinkLabel();
            _LinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
            this._LinkLabel2 = new LinkLabel();
            _LinkLabel2.Click += new EventHandler(LinkLabel2_Click);
            this._UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            _UltraOptionSet1.ValueChanged += new EventHandler(RadioButtonEx1_CheckedChanged);
            ((System.ComponentModel.ISupportInitialize)this._UltraOptionSet1).BeginInit();
            this.SuspendLayout();
            //
            //ListBoxEx1
            //
            this._ListBoxEx1.BorderStyle = BorderStyle.None;
            this._ListBoxEx1.DrawMode = DrawMode.Normal;
            this._ListBoxEx1.Font = new System.Drawing.Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.World);
            this._ListBoxEx1.ItemHeight = 16;
            this._ListBoxEx1.Location = new System.Drawing.Point(0, 0);
            this._ListBoxEx1.Name = "_ListBoxEx1";
            this._ListBoxEx1.Size = new System.Drawing.Size(358, 112);
            this._ListBoxEx1.TabIndex = 0;
            //
            //ListBoxEx2
            //
            this._ListBoxEx2.BorderStyle = BorderStyle.None;
            this._ListBoxEx2.DrawMode = DrawMode.Normal;
            this._ListBoxEx2.Font = new System.Drawing.Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.World);
            this._ListBoxEx2.IntegralHeight = false;
            this._ListBoxEx2.ItemHeight = 16;
            this._ListBoxEx2.Location = new System.Drawing.Point(0, 158);
            this._ListBoxEx2.Name = "_ListBoxEx2";
            this._ListBoxEx2.SelectionMode = SelectionMode.MultiExtended;
            this._ListBoxEx2.Size = new System.Drawing.Size(158, 220);
            this._ListBoxEx2.TabIndex = 1;
            //
            //Label1
            //
            this._Label1.Location = new System.Drawing.Point(0, 140);
            this._Label1.Name = "_Label1";
            this._Label1.Size = new System.Drawing.Size(100, 16);
            this._Label1.TabIndex = 2;
            this._Label1.Text = "Available";
            //
            //Label2
            //
            this._Label2.Location = new System.Drawing.Point(162, 140);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(162, 16);
            this._Label2.TabIndex = 4;
            this._Label2.Text = "Assigned";
            //
            //ListBoxEx3
            //
            this._ListBoxEx3.BorderStyle = BorderStyle.None;
            this._ListBoxEx3.DrawMode = DrawMode.Normal;
            this._ListBoxEx3.Font = new System.Drawing.Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.World);
            this._ListBoxEx3.IntegralHeight = false;
            this._ListBoxEx3.ItemHeight = 16;
            this._ListBoxEx3.Location = new System.Drawing.Point(162, 158);
            this._ListBoxEx3.Name = "_ListBoxEx3";
            this._ListBoxEx3.SelectionMode = SelectionMode.MultiExtended;
            this._ListBoxEx3.Size = new System.Drawing.Size(194, 220);
            this._ListBoxEx3.TabIndex = 3;
            //
            //LinkLabel1
            //
            this._LinkLabel1.Location = new System.Drawing.Point(74, 380);
            this._LinkLabel1.Name = "_LinkLabel1";
            this._LinkLabel1.Size = new System.Drawing.Size(84, 14);
            this._LinkLabel1.TabIndex = 7;
            this._LinkLabel1.TabStop = true;
            this._LinkLabel1.Text = "Assign Selected";
            //
            //LinkLabel2
            //
            this._LinkLabel2.Location = new System.Drawing.Point(256, 380);
            this._LinkLabel2.Name = "_LinkLabel2";
            this._LinkLabel2.Size = new System.Drawing.Size(100, 14);
            this._LinkLabel2.TabIndex = 8;
            this._LinkLabel2.TabStop = true;
            this._LinkLabel2.Text = "Un-Assign Selected";
            //
            //UltraOptionSet1
            //
            this._UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this._UltraOptionSet1.CheckedIndex = 0;
            item1.DataValue = "Manages";
            item1.DisplayText = "Manages";
            item2.DataValue = "Performs";
            item2.DisplayText = "Performs Actions";
            this._UltraOptionSet1.Items.AddRange(new ValueListItem[] { item1, item2 });
            this._UltraOptionSet1.Location = new System.Drawing.Point(170, 118);
            this._UltraOptionSet1.Name = "_UltraOptionSet1";
            this._UltraOptionSet1.Size = new System.Drawing.Size(176, 19);
            this._UltraOptionSet1.TabIndex = 9;
            this._UltraOptionSet1.Text = "Manages";
            //
            //SalespersonManager
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(358, 395);
            this.Controls.Add(this._UltraOptionSet1);
            this.Controls.Add(this._LinkLabel2);
            this.Controls.Add(this._LinkLabel1);
            this.Controls.Add(this._Label2);
            this.Controls.Add(this._ListBoxEx3);
            this.Controls.Add(this._Label1);
            this.Controls.Add(this._ListBoxEx2);
            this.Controls.Add(this._ListBoxEx1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Name = "SalespersonManager";
            this.Text = "Salesperson Manager";
            ((System.ComponentModel.ISupportInitialize)this._UltraOptionSet1).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Every change of salesperson selection reloads both user lists.
        /// </summary>
        private void ListBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadUsers();
        }

        public void LoadUsers()
        {
            // Clearing first keeps names from piling up across reloads.
            ListBoxEx2.Items.Clear();
            ListBoxEx3.Items.Clear();
            SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand connectorCommand = new SqlCommand("", connection);
            connection.Open();
            connectorCommand.Parameters.AddWithValue("@Salesperson", ListBoxEx1.SelectedItem.ToString());
            // Option value picks the link table: "Manages" uses usermanagerof, anything else uses
            // useractionitems. The first query takes enabled users with no row for this
            // salesperson, the second those with one, so each enabled user lands in exactly one
            // list.
            if (UltraOptionSet1.Value.ToString() == "Manages") {
                connectorCommand.CommandText = "Select FullName from users where userid not in(select userid from usermanagerof where salesperson = @Salesperson) and disabled = 0";
            } else {
                connectorCommand.CommandText = "Select FullName from users where userid not in(select userid from useractionitems where salesperson = @Salesperson) and disabled = 0";
            }
            SqlDataReader reader = connectorCommand.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
                ListBoxEx2.Items.Add(Strings.RTrim(reader[0].ToString()));
            // The first reader is closed before the second ExecuteReader on the same connection.
            reader.Close();
            if (UltraOptionSet1.Value.ToString() == "Manages") {
                connectorCommand.CommandText = "Select FullName from users where userid in(select userid from usermanagerof where salesperson = @Salesperson) and disabled = 0";
            } else {
                connectorCommand.CommandText = "Select FullName from users where userid in(select userid from useractionitems where salesperson = @Salesperson) and disabled = 0";
            }
            reader = connectorCommand.ExecuteReader(CommandBehavior.Default);
            while (reader.Read())
                ListBoxEx3.Items.Add(Strings.RTrim(reader[0].ToString()));
            reader.Close();
            connection.Close();
        }

        /// <summary>
        /// Reloads only when a salesperson is selected, because LoadUsers reads SelectedItem
        /// without checking it.
        /// </summary>
        private void RadioButtonEx1_CheckedChanged(object sender, EventArgs e)
        {
            if (ListBoxEx1 != null && ListBoxEx1.SelectedItem != null)
                LoadUsers();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddUsersToAssigned();
        }

        private void ListBoxEx2_DoubleClick(object sender, EventArgs e)
        {
            AddUsersToAssigned();
        }

        /// <summary>
        /// For each selected available name, looks up its enabled userid and inserts a link row
        /// into the table chosen by the option set, then reloads both lists.
        /// </summary>
        public void AddUsersToAssigned()
        {
            int i;
            SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand connectorCommand = new SqlCommand("", connection);
            connection.Open();
            int UserID;
            // Count is fixed here; the list is not changed until LoadUsers runs after the loop.
            int loopTo = ListBoxEx2.SelectedItems.Count - 1;
            for (i = 0; i <= loopTo; i++) {
                // Parameters are cleared each pass so @FullName and @Salesperson are each added
                // once per command run.
                connectorCommand.Parameters.Clear();
                connectorCommand.Parameters.AddWithValue("@FullName", ListBoxEx2.SelectedItems[i].ToString());
                connectorCommand.CommandText = "Select userid from users where fullname = @FullName and disabled = 0";
                // ExecuteScalar returns the first row's userid, so if two enabled users share a
                // full name, the first one returned is used.
                UserID = Conversions.ToInteger(connectorCommand.ExecuteScalar());
                // @FullName stays on the command during the insert; the insert text names only
                // @Salesperson.
                connectorCommand.Parameters.AddWithValue("@Salesperson", ListBoxEx1.SelectedItem.ToString());
                if (UltraOptionSet1.Value.ToString() == "Manages") {
                    connectorCommand.CommandText = "Insert UserManagerOf(UserID, Salesperson) VALUES(" + UserID + ",@Salesperson)";
                } else {
                    connectorCommand.CommandText = "Insert UserActionItems(UserID, Salesperson) VALUES(" + UserID + ",@Salesperson)";
                }
                connectorCommand.ExecuteNonQuery();
            }
            connection.Close();
            // Reload runs after the connection closes and shows the moved users on the assigned
            // side.
            LoadUsers();
        }

        /// <summary>
        /// Mirror of AddUsersToAssigned: for each selected assigned name, finds the enabled userid
        /// and deletes its link row for this salesperson from the table chosen by the option set.
        /// </summary>
        public void RemoveUsersFromAssigned()
        {
            int i;
            SqlConnection connection = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand connectorCommand = new SqlCommand("", connection);
            connection.Open();
            int UserID;
            int loopTo = ListBoxEx3.SelectedItems.Count - 1;
            for (i = 0; i <= loopTo; i++) {
                connectorCommand.Parameters.Clear();
                connectorCommand.Parameters.AddWithValue("@FullName", ListBoxEx3.SelectedItems[i].ToString());
                connectorCommand.CommandText = "Select userid from users where fullname = @FullName and disabled = 0";
                // The userid is looked up with "disabled = 0", the same filter LoadUsers uses, so
                // every listed name belongs to an enabled user.
                UserID = Conversions.ToInteger(connectorCommand.ExecuteScalar());
                connectorCommand.Parameters.AddWithValue("@Salesperson", ListBoxEx1.SelectedItem.ToString());
                if (UltraOptionSet1.Value.ToString() == "Manages") {
                    connectorCommand.CommandText = "Delete from UserManagerOf where userid = " + UserID + " and salesperson = @Salesperson";
                } else {
                    connectorCommand.CommandText = "Delete from UserActionItems where userid = " + UserID + " and salesperson = @Salesperson";
                }
                connectorCommand.ExecuteNonQuery();
            }
            connection.Close();
            // Reload moves the removed users back to the available list.
            LoadUsers();
        }

        private void LinkLabel2_Click(object sender, EventArgs e)
        {
            RemoveUsersFromAssigned();
        }

        private void ListBoxEx3_DoubleClick(object sender, EventArgs e)
        {
            RemoveUsersFromAssigned();
        }
    }
}
