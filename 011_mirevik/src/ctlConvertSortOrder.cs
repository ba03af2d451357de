/*
 * A user control for a one-off conversion of option and phase names into a separate sort value and
 * name. The constructor counts the rows in two staging tables and shows each count as the "of"
 * total. Each Convert button reads its staging table row by row and splits the name at the first
 * ")". When the part before it is non-empty, that row is updated in ProjectOptions or
 * ProjectPhases, and the running count is shown on screen.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

using VBConv = Microsoft.VisualBasic.CompilerServices.Conversions;


namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlConvertSortOrder : UserControl
    {

        /// <summary>
        /// Frees the designer's component container only when disposing. The finally block makes
        /// sure base.Dispose runs even if that call throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;


        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        /// <summary>
        /// Each sort label shows how many rows have been converted so far, and the count label next
        /// to it shows the total, so the pair reads "converted of total".
        /// </summary>
        internal Infragistics.Win.Misc.UltraLabel lblOptSort;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel lblOptCount;
        internal Infragistics.Win.Misc.UltraButton btnConvertOptions;
        internal Infragistics.Win.Misc.UltraButton btnConvertPhases;
        internal Infragistics.Win.Misc.UltraLabel lblPhaseCount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel lblPhaseSort;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;


        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            lblOptSort = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            lblOptCount = new Infragistics.Win.Misc.UltraLabel();
            btnConvertOptions = new Infragistics.Win.Misc.UltraButton();
            btnConvertOptions.Click += new System.EventHandler(this.btnConvertOptions_Click);
            btnConvertPhases = new Infragistics.Win.Misc.UltraButton();
            btnConvertPhases.Click += new System.EventHandler(this.btnConvertPhases_Click);
            lblPhaseCount = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            lblPhaseSort = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            SuspendLayout();
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(19, 18);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(286, 23);
            UltraLabel1.TabIndex = 0;
            UltraLabel1.Text = "Convert Options to New Sorting";
            // 
            // lblOptSort
            // 
            appearance7.TextHAlignAsString = "Right";
            lblOptSort.Appearance = appearance7;
            lblOptSort.Location = new System.Drawing.Point(75, 48);
            lblOptSort.Name = "lblOptSort";
            lblOptSort.Size = new System.Drawing.Size(71, 17);
            lblOptSort.TabIndex = 1;
            lblOptSort.Text = "0";
            // 
            // UltraLabel2
            // 
            appearance8.TextHAlignAsString = "Right";
            UltraLabel2.Appearance = appearance8;
            UltraLabel2.Location = new System.Drawing.Point(161, 47);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(38, 17);
            UltraLabel2.TabIndex = 2;
            UltraLabel2.Text = "of";
            // 
            // lblOptCount
            // 
            appearance5.TextHAlignAsString = "Right";
            lblOptCount.Appearance = appearance5;
            lblOptCount.Location = new System.Drawing.Point(218, 48);
            lblOptCount.Name = "lblOptCount";
            lblOptCount.Size = new System.Drawing.Size(71, 17);
            lblOptCount.TabIndex = 3;
            lblOptCount.Text = "0";
            // 
            // btnConvertOptions
            // 
            btnConvertOptions.Location = new System.Drawing.Point(213, 82);
            btnConvertOptions.Name = "btnConvertOptions";
            btnConvertOptions.Size = new System.Drawing.Size(75, 23);
            btnConvertOptions.TabIndex = 4;
            btnConvertOptions.Text = "Convert";
            // 
            // btnConvertPhases
            // 
            btnConvertPhases.Location = new System.Drawing.Point(213, 186);
            btnConvertPhases.Name = "btnConvertPhases";
            btnConvertPhases.Size = new System.Drawing.Size(75, 23);
            btnConvertPhases.TabIndex = 9;
            btnConvertPhases.Text = "Convert";
            // 
            // lblPhaseCount
            // 
            appearance6.TextHAlignAsString = "Right";
            lblPhaseCount.Appearance = appearance6;
            lblPhaseCount.Location = new System.Drawing.Point(218, 152);
            lblPhaseCount.Name = "lblPhaseCount";
            lblPhaseCount.Size = new System.Drawing.Size(71, 17);
            lblPhaseCount.TabIndex = 8;
            lblPhaseCount.Text = "0";
            // 
            // UltraLabel5
            // 
            appearance1.TextHAlignAsString = "Right";
            UltraLabel5.Appearance = appearance1;
            UltraLabel5.Location = new System.Drawing.Point(161, 151);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(38, 17);
            UltraLabel5.TabIndex = 7;
            UltraLabel5.Text = "of";
            // 
            // lblPhaseSort
            // 
            appearance2.TextHAlignAsString = "Right";
            lblPhaseSort.Appearance = appearance2;
            lblPhaseSort.Location = new System.Drawing.Point(75, 152);
            lblPhaseSort.Name = "lblPhaseSort";
            lblPhaseSort.Size = new System.Drawing.Size(71, 17);
            lblPhaseSort.TabIndex = 6;
            lblPhaseSort.Text = "0";
            // 
            // UltraLabel7
            // 
            UltraLabel7.Location = new System.Drawing.Point(19, 122);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(286, 23);
            UltraLabel7.TabIndex = 5;
            UltraLabel7.Text = "Convert Phases to New Sorting";
            // 
            // ctlConvertSortOrder
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(btnConvertPhases);
            Controls.Add(lblPhaseCount);
            Controls.Add(UltraLabel5);
            Controls.Add(lblPhaseSort);
            Controls.Add(UltraLabel7);
            Controls.Add(btnConvertOptions);
            Controls.Add(lblOptCount);
            Controls.Add(UltraLabel2);
            Controls.Add(lblOptSort);
            Controls.Add(UltraLabel1);
            Name = "ctlConvertSortOrder";
            Size = new System.Drawing.Size(307, 221);
            ResumeLayout(false);

        }

        /// <summary>
        /// Builds the layout first, because the count labels must exist before their Text is set.
        /// Then it uses one connection for both COUNT queries. VBConv.ToString turns each scalar
        /// result into label text.
        /// </summary>
        public ctlConvertSortOrder()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", conn);

            conn.Open();
            cmd.CommandText = "Select Count(ProjectOptionID) from ConvertOptionNameToSort";
            lblOptCount.Text = VBConv.ToString(cmd.ExecuteScalar());
            
            cmd.CommandText = "Select Count(ProjectPhaseID) from ConvertPhaseNameToPhaseSort";
            lblPhaseCount.Text = VBConv.ToString(cmd.ExecuteScalar());
            conn.Close();
        }

        private void btnConvertOptions_Click(object sender, EventArgs e)
        {
            string[] sTemp;
            string sOptSort;
            string sName = null;

            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", conn);
            SqlDataReader dr;
            short i = 0;

            SqlConnection conn2 = new SqlConnection(Functions.ADONet);
            SqlCommand cmd2 = new SqlCommand("", conn2);

            // Two connections are needed because the open SqlDataReader keeps conn busy until it
            // is closed. Running the updates on that same connection would fail while the reader
            // is open, so they go through conn2.
            conn2.Open();
            conn.Open();

            cmd.CommandText = "Select * from ConvertOptionNameToSort";
            dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                // Splits into at most two parts at the first ")". For example, "3) Deck Stain"
                // becomes "3" and " Deck Stain", which trims to "Deck Stain". A name with no ")"
                // gives one part and is not updated.
                sTemp = dr["OptionName"].ToString().Split(new char[] { VBConv.ToChar(")") }, 2);
                if (sTemp.Count() > 1)
                {
                    sName = Microsoft.VisualBasic.Strings.Trim(sTemp[1]);
                    sOptSort = sTemp[0];
                }
                else
                {
                    sOptSort = "";
                }
                // A result greater than zero means the prefix is not empty. So ") Deck" gives an
                // empty prefix and is skipped, just like a name with no ")".
                if (Operators.CompareString(sOptSort, "", false) > 0)
                {
                    cmd2.CommandText = "Update ProjectOptions set OptionName = @OptionName,OptSort = @OptSort where ProjectOptionID = @ProjectOptionID";
                    // Parameters are cleared on every pass because cmd2 is reused for each row.
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@OptionName", (object)sName ?? DBNull.Value);
                    cmd2.Parameters.AddWithValue("@OptSort", sOptSort);
                    cmd2.Parameters.AddWithValue("@ProjectOptionID", dr["ProjectOptionID"]);
                    cmd2.ExecuteNonQuery();
                    // The count only goes up for rows that were actually updated. Refresh repaints
                    // the label during the loop, since the loop runs on the UI thread and would
                    // otherwise leave the screen frozen until it ends.
                    i += 1;
                    lblOptSort.Text = i.ToString();
                    lblOptSort.Refresh();
                    Refresh();
                }
            }

            // The reader is closed before its connection. The update connection is closed last.
            dr.Close();
            conn.Close();
            conn2.Close();
        }

        /// <summary>
        /// Works the same way as the options handler, but reads ConvertPhaseNameToPhaseSort and
        /// writes PhaseName and PhaseSort into ProjectPhases.
        /// </summary>
        private void btnConvertPhases_Click(object sender, EventArgs e)
        {
            string[] sTemp;
            string sPhaseSort;
            string sName = null;

            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", conn);
            SqlDataReader dr;
            short i = 0;

            SqlConnection conn2 = new SqlConnection(Functions.ADONet);
            SqlCommand cmd2 = new SqlCommand("", conn2);

            conn2.Open();
            conn.Open();

            cmd.CommandText = "Select * from ConvertPhaseNameToPhaseSort";
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Uses the same split at the first ")": "10) Framing" gives a sort value of "10"
                // and the name "Framing".
                sTemp = dr["PhaseName"].ToString().Split(new char[] { VBConv.ToChar(")") }, 2);
                if (sTemp.Count() > 1)
                {
                    sName = Microsoft.VisualBasic.Strings.Trim(sTemp[1]);
                    sPhaseSort = sTemp[0];
                }
                else
                {
                    sPhaseSort = "";
                }
                // An empty prefix, or a name with no ")", leaves that phase unchanged and does not
                // add to the count.
                if (Operators.CompareString(sPhaseSort, "", false) > 0)
                {
                    cmd2.CommandText = "Update ProjectPhases set PhaseName = @PhaseName,PhaseSort = @PhaseSort where ProjectPhaseID = @ProjectPhaseID";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@PhaseName", (object)sName ?? DBNull.Value);
                    cmd2.Parameters.AddWithValue("@PhaseSort", sPhaseSort);
                    cmd2.Parameters.AddWithValue("@ProjectPhaseID", dr["ProjectPhaseID"]);
                    cmd2.ExecuteNonQuery();
                    i += 1;
                    lblPhaseSort.Text = i.ToString();
                    lblPhaseSort.Refresh();
                    Refresh();
                }
            }

            dr.Close();
            conn.Close();
            conn2.Close();
        }
    }
}
