/*
 * Lists the rights profiles for choosing a tile layout profile. The constructor loads the list
 * from the database and keeps the tile panel and reference form it was given in fields. The three
 * buttons are laid out with captions for clearing, loading and saving a selection.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class SaveTileLayoutProfile : UserControl
    {

        //UserControl overrides dispose to clean up the component list.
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

        //Required by the Windows Form Designer
        private IContainer components;

        internal UltraButton UltraButton2;
        internal UltraButton UltraButton1;
        internal UltraButton Button3;
        internal UltraListView UltraListView1;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraButton2 = new UltraButton();
            UltraButton1 = new UltraButton();
            Button3 = new UltraButton();
            UltraListView1 = new UltraListView();
            ((ISupportInitialize)UltraListView1).BeginInit();
            SuspendLayout();
            // 
            // UltraButton2
            // 
            UltraButton2.Font = new System.Drawing.Font("Tahoma", 7.75f);
            UltraButton2.Location = new System.Drawing.Point(96, 257);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.ShowFocusRect = false;

            UltraButton2.Size = new System.Drawing.Size(80, 20);
            UltraButton2.TabIndex = 16;
            UltraButton2.Text = "Clear Selected";
            // 
            // UltraButton1
            // 
            UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            UltraButton1.Location = new System.Drawing.Point(177, 257);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShowFocusRect = false;

            UltraButton1.Size = new System.Drawing.Size(80, 20);
            UltraButton1.TabIndex = 15;
            UltraButton1.Text = "Load Selected";
            // 
            // Button3
            // 
            Button3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            Button3.Location = new System.Drawing.Point(258, 257);
            Button3.Name = "Button3";
            Button3.ShowFocusRect = false;

            Button3.Size = new System.Drawing.Size(36, 20);
            Button3.TabIndex = 14;
            Button3.Text = "Save";
            // 
            // UltraListView1
            // 
            UltraListView1.Location = new System.Drawing.Point(4, 4);
            UltraListView1.MainColumn.DataType = typeof(string);
            UltraListView1.MainColumn.Text = "Profile Name";
            UltraListView1.Name = "UltraListView1";
            UltraListView1.Size = new System.Drawing.Size(291, 250);
            UltraListView1.TabIndex = 13;
            UltraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            // 
            // SaveTileLayoutProfile
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(UltraButton2);
            Controls.Add(UltraButton1);
            Controls.Add(Button3);
            Controls.Add(UltraListView1);
            Name = "SaveTileLayoutProfile";
            Size = new System.Drawing.Size(298, 280);
            ((ISupportInitialize)UltraListView1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Kept from the constructor for the control's later use. Only the constructor sets it.
        /// </summary>
        private Infragistics.Win.Misc.UltraTilePanel tilePanel;
        private Form wnd;

        /// <summary>
        /// Reads the profiles on one connection and closes it before storing the panel and form.
        /// </summary>
        public SaveTileLayoutProfile(Infragistics.Win.Misc.UltraTilePanel tPan, Form RefWind)
        {
            InitializeComponent();
            UltraListViewItem ltv;
            var conn = new SqlConnection(Functions.ADONet);
            // Ordering by name fixes the order in which the list shows the profiles.
            var cmd = new SqlCommand("Select RightsProfileID, RightsProfileName from RightsProfiles order by rightsprofilename", conn);
            conn.Open();
            var rsx = cmd.ExecuteReader();
            while (rsx.Read())
            {
                ltv = new UltraListViewItem();
                // The profile ID becomes the item key as a string and the name becomes the
                // displayed value, so a selected item leads back to its RightsProfileID.
                ltv.Key = Conversions.ToString(rsx[0]);
                ltv.Value = rsx[1];
                UltraListView1.Items.Add(ltv);
            }

            rsx.Close();
            conn.Close();
            tilePanel = tPan;
            wnd = RefWind;
        }
    }
}
