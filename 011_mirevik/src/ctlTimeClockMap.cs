/*
 * Shows one day's time-clock punches as markers on an embedded ctlScheduleAsMap. The constructor
 * builds the layout, puts the map into pnlMap, sets the date to today, fills the employee
 * checklist from LoadMapTimeClockEmployees, and then calls Reload. Reload clears the map's
 * markers, routes, hash and UsedLats, then queries WhereWereMyEmployeesLastWindowsForms with the
 * date and any checked punch types and employees. It adds one overlay item for each returned row.
 * The Reload button, the date editor's button and the punch-type editor's button all lead to
 * Reload.
 */
#region

using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

#endregion

namespace mirevik
{
    [DesignerGenerated]
    public class ctlTimeClockMap : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AuditDateStart;
        internal System.Windows.Forms.Panel pnlMap;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkViewPictures;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPunchTypes;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboEmployees;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        /// <summary>
        /// Created in the constructor, not by InitializeComponent. LoadMarkers and Reload both
        /// dereference it, so it must exist before either runs.
        /// </summary>
        private ctlScheduleAsMap mpCTL;

        //Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Refresh");
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Refresh");
            this.Panel1 = new System.Windows.Forms.Panel();
            this.cboPunchTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboPunchTypes.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboPunchTypes_EditorButtonClick);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkViewPictures = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.AuditDateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.AuditDateStart.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(AuditDate_EditorButtonClick);
            this.pnlMap = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            this.cboEmployees = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboPunchTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkViewPictures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AuditDateStart).BeginInit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboEmployees).BeginInit();
            this.SuspendLayout();
            //
            //Panel1
            //
            this.Panel1.Controls.Add(this.cboPunchTypes);
            this.Panel1.Controls.Add(this.UltraLabel2);
            this.Panel1.Controls.Add(this.chkViewPictures);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(929, 39);
            this.Panel1.TabIndex = 0;
            //
            //cboPunchTypes
            //
            EditorButton7.Key = "Refresh";
            EditorButton7.Text = "Refresh";
            this.cboPunchTypes.ButtonsRight.Add(EditorButton7);
            this.cboPunchTypes.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cboPunchTypes.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            ValueListItem1.DataValue = "'Drive Time 1 Started'";
            ValueListItem1.DisplayText = "";
            ValueListItem2.DataValue = "'Drive Time 1 Ended'";
            ValueListItem2.DisplayText = "";
            ValueListItem3.DataValue = "'Clocked-In'";
            ValueListItem3.DisplayText = "";
            ValueListItem4.DataValue = "'Lunch Time Started'";
            ValueListItem4.DisplayText = "";
            ValueListItem5.DataValue = "'Lunch Time Ended'";
            ValueListItem5.DisplayText = "";
            ValueListItem6.DataValue = "'Clocked-Out'";
            ValueListItem6.DisplayText = "";
            ValueListItem7.DataValue = "'Drive Time 2 Started'";
            ValueListItem7.DisplayText = "";
            ValueListItem8.DataValue = "'Drive Time 2 Ended'";
            ValueListItem8.DisplayText = "";
            this.cboPunchTypes.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8 });
            this.cboPunchTypes.Location = new System.Drawing.Point(339, 8);
            this.cboPunchTypes.Name = "cboPunchTypes";
            this.cboPunchTypes.Size = new System.Drawing.Size(206, 21);
            this.cboPunchTypes.TabIndex = 4;
            //
            //UltraLabel2
            //
            this.UltraLabel2.Location = new System.Drawing.Point(192, 13);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(142, 16);
            this.UltraLabel2.TabIndex = 3;
            this.UltraLabel2.Text = "Show These Punch Types";
            //
            //chkViewPictures
            //
            this.chkViewPictures.Checked = true;
            this.chkViewPictures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewPictures.Location = new System.Drawing.Point(11, 10);
            this.chkViewPictures.Name = "chkViewPictures";
            this.chkViewPictures.Size = new System.Drawing.Size(172, 20);
            this.chkViewPictures.TabIndex = 2;
            this.chkViewPictures.Text = "View Pictures When Possible";
            //
            //UltraLabel1
            //
            this.UltraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UltraLabel1.Location = new System.Drawing.Point(630, 10);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(119, 15);
            this.UltraLabel1.TabIndex = 1;
            this.UltraLabel1.Text = "View This Date";
            //
            //AuditDateStart
            //
            this.AuditDateStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AuditDateStart.Location = new System.Drawing.Point(755, 7);
            this.AuditDateStart.Name = "AuditDateStart";
            this.AuditDateStart.Size = new System.Drawing.Size(106, 21);
            this.AuditDateStart.TabIndex = 0;
            //
            //pnlMap
            //
            this.pnlMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMap.Location = new System.Drawing.Point(0, 39);
            this.pnlMap.Name = "pnlMap";
            this.pnlMap.Size = new System.Drawing.Size(929, 558);
            this.pnlMap.TabIndex = 1;
            //
            //Panel2
            //
            this.Panel2.Controls.Add(this.UltraButton1);
            this.Panel2.Controls.Add(this.cboEmployees);
            this.Panel2.Controls.Add(this.UltraLabel3);
            this.Panel2.Controls.Add(this.AuditDateStart);
            this.Panel2.Controls.Add(this.UltraLabel1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 597);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(929, 34);
            this.Panel2.TabIndex = 0;
            //
            //UltraButton1
            //
            this.UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UltraButton1.Location = new System.Drawing.Point(865, 6);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(58, 22);
            this.UltraButton1.TabIndex = 7;
            this.UltraButton1.Text = "Reload";
            //
            //cboEmployees
            //
            EditorButton1.Key = "Refresh";
            EditorButton1.Text = "Refresh";
            this.cboEmployees.ButtonsRight.Add(EditorButton1);
            this.cboEmployees.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cboEmployees.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cboEmployees.Location = new System.Drawing.Point(154, 7);
            this.cboEmployees.Name = "cboEmployees";
            this.cboEmployees.Size = new System.Drawing.Size(297, 21);
            this.cboEmployees.TabIndex = 6;
            //
            //UltraLabel3
            //
            this.UltraLabel3.Location = new System.Drawing.Point(6, 11);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(142, 16);
            this.UltraLabel3.TabIndex = 5;
            this.UltraLabel3.Text = "Show These Employees";
            //
            //ctlTimeClockMap
            //
            this.AccessibleDescription = "Time Clock Map";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMap);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "ctlTimeClockMap";
            this.Size = new System.Drawing.Size(929, 631);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboPunchTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkViewPictures).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AuditDateStart).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboEmployees).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clears only markers and routes and repaints. Unlike Reload, it leaves the map's hash and
        /// UsedLats untouched.
        /// </summary>
        public void LoadMarkers()
        {
            mpCTL.ovLay.Markers.Clear();
            mpCTL.rts.Routes.Clear();
            mpCTL.GMapControl2.Refresh();
        }


        public ctlTimeClockMap()
        {
            InitializeComponent();
            // Must come before the Reload call at the end of the constructor, because Reload uses
            // mpCTL's collections.
            mpCTL = new ctlScheduleAsMap();
            mpCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMap.Controls.Add(mpCTL);
            // Round-tripping through the short date string drops the time of day, so the editor
            // holds today at midnight.
            AuditDateStart.Value = Conversions.ToDate(DateTime.Now.ToShortDateString());
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();
            // CommandType stays Text. SQL Server runs the bare procedure name as a call because it
            // is the only statement in the batch.
            cmd.CommandText = "LoadMapTimeClockEmployees";
            SqlDataReader dTmp11 = cmd.ExecuteReader();
            while (dTmp11.Read())
                cboEmployees.Items.Add("'" + Strings.Replace(Conversions.ToString(dTmp11["EmployeeName"]), "'", "''", 1, -1, CompareMethod.Binary) + "'");
            dTmp11.Close();
            cnn.Close();
            Reload();
        }

        private void AuditDate_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            Reload();
        }

        public void Reload()
        {
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            double Latitude;
            double Longitude;
            MemoryStream ms;
            Image img;
            mpCTL.ovLay.Markers.Clear();
            mpCTL.rts.Routes.Clear();
            mpCTL.hash.Clear();
            mpCTL.UsedLats.Clear();
            SqlDataReader dTmp;
            byte[] ImageData;

            // Stays empty when no employee is checked, so no employee filter is appended.
            var strEmployees = "";
            if (cboEmployees.CheckedItems.Count > 0)
            {
                strEmployees = " and EmployeeName in (" + AddInParameters(cmd, "Employee", cboEmployees.CheckedItems) + ")";
            }

            cnn.Open();
            // Time is stripped from the editor value. A row matches only when its converted
            // auditDate equals that midnight value.
            cmd.Parameters.AddWithValue("@AuditDate", Conversions.ToDate(AuditDateStart.Value).Date);
            if (cboPunchTypes.CheckedItems.Count > 0)
            {
                // Punch-type and employee values use different name prefixes, so their generated
                // parameters don't collide on the shared command.
                cmd.CommandText = "Select * from WhereWereMyEmployeesLastWindowsForms Where Convert(datetime, auditDate) = @AuditDate and punchtype in (" + AddInParameters(cmd, "PunchType", cboPunchTypes.CheckedItems) + ")" + strEmployees;
            }
            else
            {
                cmd.CommandText = "Select * from WhereWereMyEmployeesLastWindowsForms Where Convert(datetime, auditDate) = @AuditDate" + strEmployees;
            }

            dTmp = cmd.ExecuteReader();
            while (dTmp.Read())
            {
                // The row's Latitude is used when it is non-null and compares greater than an
                // empty string. Otherwise STLat is tried, and 0 is used when neither qualifies.
                if (dTmp["Latitude"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dTmp["Latitude"], "", false)))
                    Latitude = Conversions.ToDouble(dTmp["Latitude"]);
                else
                {
                    Latitude = 0;
                    if (dTmp["STLat"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dTmp["STLat"], "", false)))
                        Latitude = Conversions.ToDouble(dTmp["STLat"]);
                    else
                        Latitude = 0;
                }

                // Longitude falls back to STLong independently of latitude, so one marker can pair
                // a Latitude with an STLong.
                if (dTmp["Longitude"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dTmp["Longitude"], "", false)))
                    Longitude = Conversions.ToDouble(dTmp["Longitude"]);
                else
                {
                    Longitude = 0;
                    if (dTmp["STLong"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dTmp["STLong"], "", false)))
                        Longitude = Conversions.ToDouble(dTmp["STLong"]);
                    else
                        Longitude = 0;
                }

                if (dTmp["Picture"] != DBNull.Value)
                {
                    ImageData = (byte[])dTmp["Picture"];
                    // The stream is not disposed, because an Image made by Image.FromStream needs
                    // its stream for the image's lifetime.
                    ms = new MemoryStream(ImageData);
                    img = Image.FromStream(ms);
                }
                else
                {
                    ImageData = null;
                    ms = null;
                    img = null;
                }

                // The label is "EmployeeName\r\nPunchType at PunchTime", plus "\r\nTo PunchRecord"
                // when PunchRecord is non-null; for example "Ann\r\nClocked-In at 8:02". A null
                // PunchRecord is passed as an empty string.
                mpCTL.AddCustomOverlayItem(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dTmp["EmployeeName"], "\r\n"), dTmp["PunchType"]), " at "), dTmp["PunchTime"]), Interaction.IIf(!(dTmp["PunchRecord"] == DBNull.Value), Operators.ConcatenateObject("\r\nTo ", dTmp["PunchRecord"]), ""))), Conversions.ToDouble(Latitude), Conversions.ToDouble(Longitude), (Image)img, Conversions.ToString(dTmp["GeoLoc"]), Conversions.ToString(Interaction.IIf(!(dTmp["PunchRecord"] == DBNull.Value), dTmp["PunchRecord"], "")), Conversions.ToString(dTmp["EmployeeName"]), Conversions.ToString(dTmp["PunchType"]));
            }

            dTmp.Close();
            cnn.Close();
            // Repaints once, after every row has been added.
            mpCTL.GMapControl2.Refresh();
        }

        private static string AddInParameters(SqlCommand cmd, string prefix, System.Collections.IEnumerable items)
        {
            var names = new System.Collections.Generic.List<string>();
            foreach (ValueListItem item in items)
            {
                var value = Conversions.ToString(item.DataValue);
                // Removes the outer quotes and turns each doubled quote back into one, so the
                // parameter holds the raw value.
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                var name = "@" + prefix + names.Count;
                cmd.Parameters.AddWithValue(name, value);
                names.Add(name);
            }
            return string.Join(", ", names);
        }

        private void cboPunchTypes_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Goes through the Reload button handler so its empty-date check also applies here.
            UltraButton1_Click(sender, EventArgs.Empty);
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // An empty date editor yields DBNull. In that case a message is shown instead of
            // running the query.
            if (AuditDateStart.Value != DBNull.Value)
            {
                Reload();
            }
            else
            {
                Interaction.MsgBox("You must have at least a start date to run this feature.", MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
