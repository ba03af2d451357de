/*
 * A card-style user control that shows one preset graph (name, thumbnail, creator, creation date)
 * and lets the user link it to a graph book with a checkbox and a numeric priority. Setting
 * gridRow fills the labels and caches PresetGraphID, GraphName and SecondaryGraphPresetID. Setting
 * BookID then looks up the GraphPresetBookJoin table to tick the checkbox, with its handler
 * detached so this lookup writes nothing. gridRow must be set before BookID, because BookID reads
 * gRow["PresetGraphID"]. After that, toggling the checkbox inserts or deletes the join row, and
 * editing the priority updates it. Double-clicking the card or its caption labels opens a preview
 * window built from the chart control that matches GraphName.
 */
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlGraphBookItem : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the designer components
            // throws.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraLabel lblCreateDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel lblCreatedBy;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraPictureBox UltraPictureBox1;
        internal Infragistics.Win.Misc.UltraLabel lblPresetName;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAddToBook;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor UltraNumericEditor1;
        /// <summary>
        /// Holds the config window passed to the constructor; only its tooltip manager is read from
        /// it.
        /// </summary>
        ctlGraphBookConfig gbc;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblCreateDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblCreateDate.MouseEnter += new System.EventHandler(UltraPictureBox1_MouseEnter);
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UltraPictureBox1_MouseDoubleClick);
            this.lblCreatedBy = new Infragistics.Win.Misc.UltraLabel();
            this.lblCreatedBy.MouseEnter += new System.EventHandler(UltraPictureBox1_MouseEnter);
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UltraPictureBox1_MouseDoubleClick);
            this.UltraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.UltraPictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UltraPictureBox1_MouseDoubleClick);
            this.UltraPictureBox1.MouseEnter += new System.EventHandler(UltraPictureBox1_MouseEnter);
            this.lblPresetName = new Infragistics.Win.Misc.UltraLabel();
            this.lblPresetName.MouseEnter += new System.EventHandler(UltraPictureBox1_MouseEnter);
            this.chkAddToBook = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAddToBook.CheckedChanged += new System.EventHandler(chkAddToBook_CheckedChanged);
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.UltraPanel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UltraPictureBox1_MouseDoubleClick);
            this.UltraPanel1.MouseEnter += new System.EventHandler(UltraPictureBox1_MouseEnter);
            this.UltraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraNumericEditor1.ValueChanged += new System.EventHandler(UltraNumericEditor1_ValueChanged);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UltraPictureBox1_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)this.chkAddToBook).BeginInit();
            this.UltraPanel1.ClientArea.SuspendLayout();
            this.UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraNumericEditor1).BeginInit();
            this.SuspendLayout();
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.Location = new System.Drawing.Point(218, 98);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(165, 15);
            this.lblCreateDate.TabIndex = 11;
            this.lblCreateDate.Text = "lblCreateDate";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(218, 78);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(165, 15);
            this.UltraLabel3.TabIndex = 10;
            this.UltraLabel3.Text = "Created Date";
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Location = new System.Drawing.Point(218, 52);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(165, 15);
            this.lblCreatedBy.TabIndex = 9;
            this.lblCreatedBy.Text = "Created By";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(218, 32);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(165, 15);
            this.UltraLabel1.TabIndex = 8;
            this.UltraLabel1.Text = "Created By";
            // 
            // UltraPictureBox1
            // 
            this.UltraPictureBox1.BorderShadowColor = Color.Empty;
            this.UltraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.UltraPictureBox1.Location = new System.Drawing.Point(6, 29);
            this.UltraPictureBox1.Name = "UltraPictureBox1";
            this.UltraPictureBox1.Size = new System.Drawing.Size(202, 140);
            this.UltraPictureBox1.TabIndex = 7;
            // 
            // lblPresetName
            // 
            this.lblPresetName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPresetName.Location = new System.Drawing.Point(3, 3);
            this.lblPresetName.Name = "lblPresetName";
            this.lblPresetName.Size = new System.Drawing.Size(386, 22);
            this.lblPresetName.TabIndex = 6;
            this.lblPresetName.Text = "UltraLabel1";
            // 
            // chkAddToBook
            // 
            this.chkAddToBook.Location = new System.Drawing.Point(297, 122);
            this.chkAddToBook.Name = "chkAddToBook";
            this.chkAddToBook.Size = new System.Drawing.Size(90, 19);
            this.chkAddToBook.TabIndex = 12;
            this.chkAddToBook.Text = "Add To Book";
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel2);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraNumericEditor1);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkAddToBook);
            this.UltraPanel1.ClientArea.Controls.Add(this.lblPresetName);
            this.UltraPanel1.ClientArea.Controls.Add(this.lblCreateDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraPictureBox1);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel3);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel1);
            this.UltraPanel1.ClientArea.Controls.Add(this.lblCreatedBy);
            this.UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraPanel1.Location = new System.Drawing.Point(0, 0);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new System.Drawing.Size(392, 175);
            this.UltraPanel1.TabIndex = 13;
            // 
            // UltraNumericEditor1
            // 
            this.UltraNumericEditor1.Location = new System.Drawing.Point(297, 146);
            this.UltraNumericEditor1.MaskInput = "nnnn";
            this.UltraNumericEditor1.MaxValue =  9999;
            this.UltraNumericEditor1.MinValue =  0;
            this.UltraNumericEditor1.Name = "UltraNumericEditor1";
            this.UltraNumericEditor1.Size = new System.Drawing.Size(85, 21);
            this.UltraNumericEditor1.TabIndex = 13;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(218, 150);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(72, 14);
            this.UltraLabel2.TabIndex = 14;
            this.UltraLabel2.Text = "Set Priority";
            // 
            // ctlGraphBookItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraPanel1);
            this.Name = "ctlGraphBookItem";
            this.Size = new System.Drawing.Size(392, 175);
            ((System.ComponentModel.ISupportInitialize)this.chkAddToBook).EndInit();
            this.UltraPanel1.ClientArea.ResumeLayout(false);
            this.UltraPanel1.ClientArea.PerformLayout();
            this.UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraNumericEditor1).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Key of the GraphPresetBookJoin row that links this preset to the current book; 0 means
        /// the preset is not in the book, and every write path below checks this value.
        /// </summary>
        int GBookJoinID;
        ctlActionItemDashboard AIctl;
        ctlFunnelChartWithDates FunDate;
        ctlGraphPieNoDate PieNoDate;
        ctlGraphPieWithDates PieDate;
        ctlFunnelChartNoDates FunNoDate;
        ctlGraphBarWithDates BarDate;
        ctlJobsInstallingDashboard mpCTLThisWeek;
        ctlGraphBarNoDate BarNoDate;
        /// <summary>
        /// Zero means no second graph; the preview opens a second pane only when this is above
        /// zero, and a DBNull column in a new row leaves any earlier value in place.
        /// </summary>
        public int SecondaryGraphPresetID = 0;
        int PresetGraphID;
        /// <summary>
        /// One shared tooltip object, attached to whichever control the mouse enters.
        /// </summary>
        private UltraToolTipInfo uToolTip = new UltraToolTipInfo("Double Click on Graph Item to Preview in a new window.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.True);

        System.Data.DataRow gRow;
        public ctlGraphBookItem(int BookID,System.Data.DataRow gr, ctlGraphBookConfig graphbookwin)
        {
            // InitializeComponent must run first, because the gridRow setter below writes into the
            // labels and picture box it creates.
            InitializeComponent();
            if (graphbookwin != null)
            {
                gbc = graphbookwin;
                // Without a config window ToolTipMan stays null, so hovering shows no tooltip.
                ToolTipMan = gbc.UltraToolTipManager1;
            }
            if (gr != null)
            {
                // Assigning through the property rather than the field also fills the display;
                // book membership is loaded later through the BookID property.
                gridRow = gr;
            }
        }

        public int GraphBookJoinID
        {
            get
            {
                return GBookJoinID;
            }
            set
            {
                GBookJoinID = value;
            }
        }

        private void chkAddToBook_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Nothing is written until a book has been assigned, so the box can be toggled freely
            // before then.
            if (bID > 0)
            {
                SqlConnection c = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", c);
                c.Open();
                {
                    if (bID > 0 && GBookJoinID == 0 && chkAddToBook.Checked == true)
                    {
                        // A priority of 0 counts as unset. GetNextGraphPriority sets the editor,
                        // which fires ValueChanged, but GraphBookJoinID is still 0 here, so that
                        // handler skips its update.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraNumericEditor1.Value, 0, false)))
                        {
                            // get the priority based on the lowest current priority in this graph book id 
                            GetNextGraphPriority();
                        }
                        // The trailing Select @@Identity returns the new row's key, which
                        // ExecuteScalar hands back so later unchecks and priority edits can find
                        // this row.
                        cmd.CommandText = "Insert GraphPresetBookJoin(GraphBookID, PresetGraphID, UserID, Priority) VALUES(@GraphBookID, @PresetGraphID, @UserID, @Priority); Select @@Identity";
                        SqlParameter p = new SqlParameter("@GraphBookID", bID);
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@PresetGraphID", PresetGraphID);
                        cmd.Parameters.Add(p);
                        p = new SqlParameter("@Priority", UltraNumericEditor1.Value);
                        cmd.Parameters.Add(p);
                        GraphBookJoinID = Conversions.ToInteger(cmd.ExecuteScalar());
                    }
                    else if (bID > 0 && GBookJoinID > 0 && chkAddToBook.Checked == false)
                    {
                        // The row is deleted only on a Yes answer; any other answer leaves the
                        // database and GraphBookJoinID unchanged.
                        if (Interaction.MsgBox("Are you sure you want to remove this graph from this book?", MsgBoxStyle.YesNo, "Confirm Graph Removal") == MsgBoxResult.Yes)
                        {
                            cmd.CommandText ="Delete from graphPresetBookJoin where GraphBookJoinID = " + GraphBookJoinID.ToString();
                            cmd.ExecuteNonQuery();
                            // Resetting to 0 lets a later re-check take the insert branch again.
                            GraphBookJoinID = 0;
                        }
                    }
                    }
                c.Close();
                }
        }
        public void GetNextGraphPriority()
        {
            SqlCommand cmd = new SqlCommand();
            // Places the graph 10 after the current highest priority in the book. For example, if
            // priorities 10, 20 and 30 exist, the result is 40; in an empty book, isnull turns the
            // missing Max into 0, giving 10.
            cmd.CommandText = "Select isnull(Max(Priority),0) + 10 from GraphPresetBookJoin where GraphBookID = " + bID.ToString();
            UltraNumericEditor1.Value = subs.PerformScalarQry(cmd);

        }
        private void UltraPictureBox1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // GraphName is matched in upper case, so the match ignores case; a name that matches
            // no case opens no window and only flips the cursor.
            switch (GraphName.ToUpper() ?? "")
            {
                case "FUNNEL CHART NO DATES":
                    {
                        ctlFunnelChartNoDates fit = new ctlFunnelChartNoDates(Conversions.ToString(gRow["TableName"]),null,null);
                        fit.Dock = DockStyle.Fill;
                        subs.AddV7ToolWindow(fit, "Graph Book Preview Window", null);
                        // The primary preset always loads into p2; p1 is revealed and loaded only
                        // when a secondary preset exists.
                        fit.p2.LoadGraph(Conversions.ToInteger(gRow["PresetGraphID"]));
                        if (SecondaryGraphPresetID > 0)
                        {
                            fit.UnhideSecondGraph();
                            fit.p1.LoadGraph(SecondaryGraphPresetID);
                        }
                        break;
                    }

                case "FUNNEL CHART DATE":
                    {
                        ctlFunnelChartWithDates fix = new ctlFunnelChartWithDates(Conversions.ToString(gRow["TableName"]), null, null);
                        fix.Dock = DockStyle.Fill;
                        subs.AddV7ToolWindow(fix, "Graph Book Preview Window", null);
                        fix.p2.LoadGraph(Conversions.ToInteger(gRow["PresetGraphID"]));
                        if (SecondaryGraphPresetID > 0)
                        {
                            fix.UnhideSecondGraph();
                            fix.p1.LoadGraph(SecondaryGraphPresetID);
                        }
                        break;
                    }

                case "PIE CHART NO DATE":
                    {
                        ctlGraphPieNoDate pnd = new ctlGraphPieNoDate(Conversions.ToString(gRow["TableName"]), null, null);
                        pnd.Dock = DockStyle.Fill;
                        subs.AddV7ToolWindow(pnd, "Graph Book Preview Window", null);
                        pnd.p2.LoadGraph(Conversions.ToInteger(gRow["PresetGraphID"]));
                        if (SecondaryGraphPresetID > 0)
                        {
                            pnd.UnhideSecondGraph();
                            pnd.p1.LoadGraph(SecondaryGraphPresetID);
                        }
                        break;
                    }

                case "PIE CHART DATES":
                    {
                        ctlGraphPieWithDates pid = new ctlGraphPieWithDates(Conversions.ToString(gRow["TableName"]), null, null);
                        pid.Dock = DockStyle.Fill;
                        subs.AddV7ToolWindow(pid, "Graph Book Preview Window", null);
                        pid.p2.LoadGraph(Conversions.ToInteger(gRow["PresetGraphID"]));
                        if (SecondaryGraphPresetID > 0)
                        {
                            pid.UnhideSecondGraph();
                            pid.p1.LoadGraph(SecondaryGraphPresetID);
                        }
                        break;
                    }

                case "BAR CHART NO DATE RANGE":
                    {
                        ctlGraphBarNoDate bbb = new ctlGraphBarNoDate(Conversions.ToString(gRow["TableName"]), null, null);
                        bbb.Dock = DockStyle.Fill;
                        // In this case the graph loads before the control is placed in the tool
                        // window; the other cases add the control to the window first.
                        bbb.p2.LoadGraph(Conversions.ToInteger(gRow["PresetGraphID"]));
                        subs.AddV7ToolWindow(bbb, "Graph Book Preview Window", null);
                        if (SecondaryGraphPresetID > 0)
                        {
                            bbb.UnhideSecondGraph();
                            bbb.p1.LoadGraph(SecondaryGraphPresetID);
                        }
                        break;
                    }

                case "BAR CHART WITH DATE RANGE":
                    {
                        ctlGraphBarWithDates bd = new ctlGraphBarWithDates(Conversions.ToString(gRow["TableName"]), null, null);
                        bd.Dock = DockStyle.Fill;
                        subs.AddV7ToolWindow(bd, "Graph Book Preview Window", null);
                        bd.p2.LoadGraph(Conversions.ToInteger(gRow["PresetGraphID"]));
                        if (SecondaryGraphPresetID > 0)
                        {
                            bd.UnhideSecondGraph();
                            bd.p1.LoadGraph(SecondaryGraphPresetID);
                        }
                        break;
                    }
            }
            // Restores the cursor set at the start of the handler, after whichever case ran.
            Cursor.Current = Cursors.Default;
        }
        public System.Data.DataRow gridRow
        {
            get
            {
                return gRow;
            }
            set
            {
                // A null row is stored but leaves every label, the image and the cached IDs as
                // they were.
                gRow = value;
                if (gRow != null)
                {
                    lblPresetName.Text = Conversions.ToString(gRow["PresetName"]);
                    // The image is replaced only when the row has a thumbnail, so a DBNull
                    // thumbnail keeps whatever image was shown before.
                    if (!object.ReferenceEquals(gRow["Thumbnail"], System.DBNull.Value))
                    {
                        UltraPictureBox1.Image = gRow["Thumbnail"];
                    }

                    // Cached because the insert in chkAddToBook_CheckedChanged uses this field,
                    // while the lookup and priority update read the row directly.
                    PresetGraphID = Conversions.ToInteger(gRow["PresetGraphID"]);
                    lblCreateDate.Text = Conversions.ToString(gRow["CreateDate"]);
                    // Used as the selector for the preview switch in
                    // UltraPictureBox1_MouseDoubleClick.
                    GraphName = Conversions.ToString(gRow["GraphName"]);
                    lblCreatedBy.Text = Conversions.ToString(gRow["CreatedBy"]);
                    if (!object.ReferenceEquals(gRow["SecondaryGraphPresetID"], System.DBNull.Value))
                    {
                        SecondaryGraphPresetID = Conversions.ToInteger(gRow["SecondaryGraphPresetID"]);
                    }
                }
            }
        }
        int bID;
        ctlGraphBooks GraphBookWindow;
        UltraToolTipManager ToolTipMan;
        public string GraphName;

        public int BookID
        {
            get
            {
                return bID;
            }
            set
            {
                bID = value;
                // A book ID of 0 or less is stored but leaves the checkbox and GraphBookJoinID
                // untouched.
                if (bID > 0)
                {
                    // see if the graph is already a part of this graph book.  If so, check the box to add to book and set the GraphBookJoinID property
                    chkAddToBook.CheckedChanged -= chkAddToBook_CheckedChanged;
                    // The handler is detached above so that ticking the box to mirror the database
                    // does not run the insert or delete logic.
                    SqlConnection c = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", c);
                    c.Open();
                    {
                        cmd.CommandText = "Select isnull(GraphBookJoinID,0) from GraphPresetBookJoin Where PresetGraphID = @PresetGraphID and GraphBookID = @GraphBookID";
                        cmd.Parameters.AddWithValue("@PresetGraphID", gRow["PresetGraphID"]);
                        cmd.Parameters.AddWithValue("@GraphBookID", bID);
                        // When no join row exists, ExecuteScalar returns null and Convert.ToInt32
                        // turns it into 0, which leaves the box unchecked below.
                        GraphBookJoinID = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    if (GraphBookJoinID > 0)
                    {
                        chkAddToBook.Checked =true;
                    }
                    else
                    {
                        chkAddToBook.Checked = false;
                    }
                    c.Close();
                    // Reattached only after the box reflects the stored state, so later user
                    // clicks write to the database again.
                    chkAddToBook.CheckedChanged += chkAddToBook_CheckedChanged;

                }
            }
        }

        private void UltraPictureBox1_MouseEnter(object sender, System.EventArgs e)
        {
            if (ToolTipMan != null)
            {
                // The tooltip is bound to the specific control that raised MouseEnter, so each
                // picture, label or panel gets it on its first hover.
                ToolTipMan.SetUltraToolTip((Control)sender, uToolTip);
            }
        }

        private void UltraNumericEditor1_ValueChanged(object sender, System.EventArgs e)
        {
            // Priority changes are saved only while the preset is in the book; before that, the
            // value is held in the editor and used by the next insert.
            if (GraphBookJoinID > 0)
            {
                SqlConnection c = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", c);
                c.Open();
                // The row is found by the preset and book pair rather than by GraphBookJoinID,
                // which assumes that pair identifies a single join row.
                cmd.CommandText = "Update GraphPresetBookJoin set Priority = @Priority where PresetGraphID = @PresetGraphID and GraphBookID = @GraphBookID";
                cmd.Parameters.AddWithValue("@Priority", UltraNumericEditor1.Value);
                cmd.Parameters.AddWithValue("@PresetGraphID", gRow["PresetGraphID"]);
                cmd.Parameters.AddWithValue("@GraphBookID", bID);
                cmd.ExecuteNonQuery();
                c.Close();
            }

        }
    }
}
