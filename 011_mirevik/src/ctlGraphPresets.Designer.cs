using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlGraphPresets : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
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

        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPresets1;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var stateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Pub");
            var editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            var appearance2 = new Infragistics.Win.Appearance();
            var editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
            var appearance3 = new Infragistics.Win.Appearance();
            var editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Load");
            var appearance4 = new Infragistics.Win.Appearance();
            cboPresets1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboPresets1.SelectionChanged += cboPresets1_SelectionChanged;
            cboPresets1.KeyDown += cboPresets1_KeyDown;
            cboPresets1.EditorButtonClick += cboPresets1_EditorButtonClick;
            ((System.ComponentModel.ISupportInitialize)cboPresets1).BeginInit();
            SuspendLayout();
            // 
            // cboPresets1
            // 
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8.25f;
            cboPresets1.Appearance = appearance1;
            cboPresets1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPresets1.AutoSize = false;
            cboPresets1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            stateEditorButton1.Key = "Pub";
            stateEditorButton1.Text = "Public";
            appearance2.Image = My.Resources.Resources.DelBW;
            editorButton1.Appearance = appearance2;
            editorButton1.Enabled = false;
            editorButton1.Key = "Delete";
            appearance3.Image = My.Resources.Resources.floppysmallbw;
            editorButton2.Appearance = appearance3;
            editorButton2.Enabled = false;
            editorButton2.Key = "Save";
            appearance4.Image = My.Resources.Resources.downportbw;
            editorButton3.Appearance = appearance4;
            editorButton3.Enabled = false;
            editorButton3.Key = "Load";
            cboPresets1.ButtonsRight.Add(stateEditorButton1);
            cboPresets1.ButtonsRight.Add(editorButton1);
            cboPresets1.ButtonsRight.Add(editorButton2);
            cboPresets1.ButtonsRight.Add(editorButton3);
            cboPresets1.Dock = System.Windows.Forms.DockStyle.Fill;
            cboPresets1.Location = new System.Drawing.Point(0, 0);
            cboPresets1.Name = "cboPresets1";
            cboPresets1.Size = new System.Drawing.Size(301, 22);
            cboPresets1.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboPresets1.TabIndex = 578;
            // 
            // ctlGraphPresets
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(cboPresets1);
            Name = "ctlGraphPresets";
            Size = new System.Drawing.Size(301, 22);
            ((System.ComponentModel.ISupportInitialize)cboPresets1).EndInit();
            ResumeLayout(false);
        }

        private string grName;
        public string GraphName
        {
            get
            {
                return grName;
            }
            set
            {
                grName = value;
                if (Operators.CompareString(value, "", false) > 0)
                {
                    var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand(Constants.vbNullString, conn);
                    conn.Open();
                    cmd.CommandText = "Select PresetGraphID, PresetName, UserID, Pub from GraphPresets where GraphName = @GraphName and  (userid = " + em7User.CurrentUser.UserID + " or Pub = 1) and (ApplicationrightID is null or ApplicationRightID in (Select applicationrightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))";
                    cmd.Parameters.AddWithValue("@GraphName", grName);
                    var drd = cmd.ExecuteReader();
                    while (drd.Read())
                    {
                        var ig2 = new Infragistics.Win.ValueListItem();
                        ig2.Tag = drd[2] + "^" + drd[3];
                        ig2.DataValue = drd[0];
                        ig2.DisplayText = Conversions.ToString(drd[1]);
                        cboPresets1.Items.Add(ig2);
                    }

                    drd.Close();
                    conn.Close();
                }
            }
        }

        public ctlGraphPresets(ref Infragistics.Win.UltraWinEditors.UltraComboEditor cdbox, ref Infragistics.Win.UltraWinEditors.UltraComboEditor grbox, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cdatabox, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cdatebox, ref Infragistics.Win.UltraWinEditors.UltraOptionSet oset, ref Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtS, ref Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtE, ref Infragistics.Win.UltraWinChart.UltraChart ch, string TableName, ref System.Windows.Forms.UserControl RefForm, ref Infragistics.Win.UltraWinEditors.UltraCheckEditor Cnt, ref Infragistics.Win.UltraWinEditors.UltraCheckEditor descending, ref Infragistics.Win.UltraWinEditors.UltraTextEditor CustSQL, ref Infragistics.Win.UltraWinEditors.UltraComboEditor SortBox, ref Infragistics.Win.UltraWinEditors.UltraTextEditor txtSQL, ref Infragistics.Win.UltraWinEditors.UltraNumericEditor tn, ref Infragistics.Win.UltraWinEditors.UltraCheckEditor usecust, ref Infragistics.Win.UltraWinGrid.UltraCombo dViewBox, ref Infragistics.Win.UltraWinEditors.UltraTextEditor cusOrderBy, ref Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCusDescending)
        {
            InitializeComponent();
            if (cdbox is not null)
            {
                cDivBox = cdbox;
            }
            if (cusOrderBy is not null)
            {
                txtCustomOrderBy = cusOrderBy;
            }
            if (chkCusDescending is not null)
            {
                DescendingBox2 = chkCusDescending;
            }
            if (dViewBox is not null)
            {
                DataViewBox = dViewBox;
            }
            if (grbox is not null)
            {
                cgroupbyBox = grbox;
            }
            if (cdatabox is not null)
            {
                cDataValues = cdatabox;
            }
            if (cdatebox is not null)
            {
                cDateColumn = cdatebox;
            }
            if (oset is not null)
            {
                optSet = oset;
            }
            if (dtS is not null)
            {
                dStart = dtS;
            }
            if (dtE is not null)
            {
                dEnd = dtE;
            }
            if (ch is not null)
            {
                chrt = ch;
            }
            if (txtSQL is not null)
            {
                QueryTextBox = txtSQL;
            }
            if (Cnt is not null)
            {
                PreferCountBox = Cnt;
            }
            if (descending is not null)
            {
                DescendingBox = descending;
            }
            if (CustSQL is not null)
            {
                CustomQueryTextBox = CustSQL;
            }
            if (SortBox is not null)
            {
                OrderByBox = SortBox;
            }
            if (tn is not null)
            {
                TopNBox = tn;
            }
            if (usecust is not null)
            {
                UseCustom = usecust;
            }
            referForm = RefForm;
            tName = TableName;
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Ad-Hoc Graphs"))
            {
                cboPresets1.ReadOnly = false;
            }
            else
            {
                cboPresets1.ReadOnly = true;
            }
        }

        private System.Windows.Forms.UserControl referForm;
        private string tName;
        public string TableName
        {
            get
            {
                return tName;
            }
            set
            {
                tName = value;
            }
        }

        private ctlGraphPresets pSibling;
        public ctlGraphPresets SiblingPreset
        {
            get
            {
                return pSibling;
            }
            set
            {
                if (value is not null)
                {
                    pSibling = value;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cDivBox;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cgroupbyBox;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cDataValues;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cDateColumn;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optSet;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dStart;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dEnd;
        private Infragistics.Win.UltraWinChart.UltraChart chrt;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor QueryTextBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CustomQueryTextBox;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TopNBox;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor OrderByBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PreferCountBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DescendingBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UseCustom;
        private Infragistics.Win.UltraWinGrid.UltraCombo DataViewBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomOrderBy;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DescendingBox2;
        private int ApplicationRightID;
        private void cboPresets1_SelectionChanged(object sender, EventArgs e)
        {
            ApplicationRightID = 0;
            if (cboPresets1.SelectedIndex > -1)
            {
                var SelectedItem = cboPresets1.SelectedItem;
                cboPresets1.ButtonsRight["Load"].Enabled = true;
                cboPresets1.EditorButtonClick -= cboPresets1_EditorButtonClick;
                (cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState = (CheckState)Conversions.ToShort(SelectedItem.Tag.ToString().Split('^')[1]);
                cboPresets1.EditorButtonClick += cboPresets1_EditorButtonClick;
                if (Conversions.ToDouble(SelectedItem.Tag.ToString().Split('^')[0]) != em7User.CurrentUser.UserID && !jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                {
                    cboPresets1.ButtonsRight["Pub"].Enabled = false;
                    cboPresets1.ButtonsRight["Delete"].Enabled = false;
                    cboPresets1.ButtonsRight["Save"].Enabled = false;
                }
                else
                {
                    cboPresets1.ButtonsRight["Delete"].Enabled = true;
                    cboPresets1.ButtonsRight["Save"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Ad-Hoc Graphs");
                    cboPresets1.ButtonsRight["Pub"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Ad-Hoc Graphs");
                }
            }
            else
            {
                cboPresets1.ButtonsRight["Load"].Enabled = false;
                cboPresets1.ButtonsRight["Delete"].Enabled = false;
                cboPresets1.ButtonsRight["Save"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Ad-Hoc Graphs");
                cboPresets1.ButtonsRight["Pub"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Ad-Hoc Graphs");
                cboPresets1.EditorButtonClick -= cboPresets1_EditorButtonClick;
                (cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState = CheckState.Unchecked;
                cboPresets1.EditorButtonClick += cboPresets1_EditorButtonClick;
            }
        }

        private void cboPresets1_KeyDown(object sender, KeyEventArgs e)
        {
            if (cboPresets1.TextLength == 0)
            {
                cboPresets1.ButtonsRight["Load"].Enabled = false;
                cboPresets1.ButtonsRight["Delete"].Enabled = false;
                cboPresets1.ButtonsRight["Save"].Enabled = false;
                cboPresets1.ButtonsRight["Pub"].Enabled = true;
                cboPresets1.EditorButtonClick -= cboPresets1_EditorButtonClick;
                (cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState = CheckState.Unchecked;
                cboPresets1.EditorButtonClick += cboPresets1_EditorButtonClick;
            }
            else if (cboPresets1.SelectedIndex == -1)
            {
                cboPresets1.ButtonsRight["Load"].Enabled = false;
                cboPresets1.ButtonsRight["Save"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Ad-Hoc Graphs");
                cboPresets1.ButtonsRight["Pub"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Ad-Hoc Graphs");
                cboPresets1.ButtonsRight["Delete"].Enabled = false;
            }
        }

        private void cboPresets1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            {
                var cmd = new System.Data.SqlClient.SqlCommand();
                switch (e.Button.Key ?? "")
                {
                    case "Pub":
                        {
                            if (cboPresets1.SelectedIndex > -1)
                            {
                                cmd.Parameters.AddWithValue("@PresetGraphID", cboPresets1.Value);
                                cmd.CommandText = Conversions.ToString("Update GraphPresets Set Pub = " + ((int)(e.Button as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState).ToString() + " where PresetGraphID = @PresetGraphID");
                                subs.PerformUpdateQry(cmd);
                                if (Conversions.ToBoolean((int)(e.Button as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState))
                                {
                                    cmd.CommandText = Conversions.ToString("update GraphPresets set ApplicationRightID = Null where PresetGraphID = @PresetGraphID");
                                    subs.PerformUpdateQry(cmd);
                                }
                                else
                                {
                                    var chkRight = new PresetApplicationRight((int)Conversions.ToInteger(cboPresets1.Value), 0);
                                    subs.AddV7ToolWindowDialog(chkRight, "Set Application Right Access to Preset");
                                }
                            }

                            break;
                        }

                    case "Delete":
                        {
                            if (Interaction.MsgBox("Are you sure you want To delete the selected Preset Graph?", MsgBoxStyle.YesNo, "Confirm Preset Delete") == MsgBoxResult.Yes)
                            {
                                cmd.CommandText = Conversions.ToString("delete from GraphPresets where PresetGraphID = @PresetGraphID");
                                cmd.Parameters.AddWithValue("@PresetGraphID", cboPresets1.Value);
                                subs.PerformUpdateQry(cmd);
                                cboPresets1.ValueList.ValueListItems.Remove(cboPresets1.SelectedItem);
                            }

                            break;
                        }

                    case "Save":
                        {
                            System.Data.SqlClient.SqlParameter myData;
                            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            cmd.Connection = conn;
                            conn.Open();
                            if (cboPresets1.SelectedIndex > -1)
                            {
                                cmd.CommandText = Conversions.ToString("Update GraphPresets Set CustomOrderBy = @CustomOrderBy, CustomDescending = @CustomDescending, Pub = @Pub, " + "CorporateDivisionID = @CorporateDivisionID, " + "ByColumn = @ByColumn, " + "OtherValues = @OtherValues, " + "Thumbnail = @Thumbnail, DateColumn = @DateColumn, " + "DateRange = @DateRange, sDate = @sdate, " + "eDate = @edate, GraphLayout = @GraphLayout, " + "TableName = @PresetTableName, SQLQuery = @SQLQuery, CustomSQL = @CustomSQL, TopN = @TopN, " + "OrderBy = @OrderBy, PreferCount = @PreferCount, Descending = @Descending, UseCustom = @UseCustom where PresetGraphID = @PresetGraphID");
                                cmd.Parameters.AddWithValue("@PresetGraphID", cboPresets1.Value);
                                cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@UseCustom", (short)UseCustom.CheckState));
                                cmd.Parameters.AddWithValue("@PresetTableName", TableName ?? "");
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CorporateDivisionID", cDivBox.Value);
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CorporateDivisionID", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@ByColumn", cgroupbyBox.Value);
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@ByColumn", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (cDataValues.CheckedListSettings.CheckBoxStyle == Infragistics.Win.CheckStyle.None)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@OtherValues", cDataValues.Value);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@OtherValues", cDataValues.Text);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@OtherValues", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);

                                // Create a temporary memory stream and save it in there
                                var ms = new System.IO.MemoryStream();
                                chrt.SaveTo(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                myData = new System.Data.SqlClient.SqlParameter("@Thumbnail", System.Data.SqlDbType.Image);
                                var tmpImg = subs.ResizeImagesCustom(System.Drawing.Image.FromStream(ms), 200, 140, "jpg");
                                var tmpImgMS = new System.IO.MemoryStream();
                                tmpImg.Save(tmpImgMS, System.Drawing.Imaging.ImageFormat.Jpeg);
                                myData.Value = tmpImgMS.GetBuffer();
                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@TableName", TableName);
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@TableName", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (cDateColumn is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@DateColumn", cDateColumn.Value);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@DateColumn", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@DateColumn", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (optSet is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@DateRange", optSet.Value);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@DateRange", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@DateRange", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (dStart is not null && Operators.ConditionalCompareObjectEqual(optSet.Value, "Custom", false))
                                    {
                                        if (dStart.Value is not null)
                                        {
                                            myData = new System.Data.SqlClient.SqlParameter("@sDate", dStart.Value);
                                        }
                                        else
                                        {
                                            myData = new System.Data.SqlClient.SqlParameter("@sDate", DBNull.Value);
                                        }
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@sDate", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@sDate", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (dEnd is not null && Operators.ConditionalCompareObjectEqual(optSet.Value, "Custom", false))
                                    {
                                        if (dEnd.Value is not null)
                                        {
                                            myData = new System.Data.SqlClient.SqlParameter("@eDate", dEnd.Value);
                                        }
                                        else
                                        {
                                            myData = new System.Data.SqlClient.SqlParameter("@eDate", DBNull.Value);
                                        }
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@eDate", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@eDate", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                myData = new System.Data.SqlClient.SqlParameter("@Pub", (short)(cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState);
                                cmd.Parameters.Add(myData);
                                myData = new System.Data.SqlClient.SqlParameter("@SQLQuery", QueryTextBox.Text);
                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CustomSQL", CustomQueryTextBox.Text);
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CustomSQL", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (TopNBox is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@TopN", TopNBox.Value);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@TopN", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@TopN", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (OrderByBox is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@OrderBy", OrderByBox.Text);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@OrderBy", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@OrderBy", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (DescendingBox2 is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@CustomDescending", (short)DescendingBox2.CheckState);
                                        cmd.Parameters.Add(myData);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@CustomDescending", DBNull.Value);
                                        cmd.Parameters.Add(myData);
                                    }

                                    if (txtCustomOrderBy is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@CustomOrderBy", txtCustomOrderBy.Text);
                                        cmd.Parameters.Add(myData);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@CustomOrderBy", DBNull.Value);
                                        cmd.Parameters.Add(myData);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CustomOrderBy", DBNull.Value);
                                    cmd.Parameters.Add(myData);
                                    var myData2 = new System.Data.SqlClient.SqlParameter("@CustomDescending", DBNull.Value);
                                    cmd.Parameters.Add(myData2);
                                }

                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (PreferCountBox is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@PreferCount", (short)PreferCountBox.CheckState);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@PreferCount", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@PreferCount", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (DescendingBox is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@Descending", (short)DescendingBox.CheckState);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@Descending", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@Descending", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                var ms2 = new System.IO.MemoryStream();
                                chrt.SavePreset(ms2, GraphName, "", (Infragistics.Win.UltraWinChart.WinChartHelper.PresetType)(-1));
                                myData = new System.Data.SqlClient.SqlParameter("@GraphLayout", ms2.ToArray());
                                myData.DbType = System.Data.DbType.Binary;
                                cmd.Parameters.Add(myData);
                                cmd.ExecuteNonQuery();
                                if ((cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState == CheckState.Checked)
                                {
                                    var chkRight = new PresetApplicationRight((int)Conversions.ToInteger(cboPresets1.Value), ApplicationRightID);
                                    subs.AddV7ToolWindowDialog(chkRight, "Set Application Right Access to Preset");
                                }
                            }
                            else
                            {
                                cmd.CommandText = "Insert GraphPresets(UserID, Pub, GraphName, PresetName, CorporateDivisionID, ByColumn, " + "OtherValues, DateColumn, DateRange, sDate, eDate, GraphLayout, TableName, " + "IsPivot, SQLQuery, CustomSQL, TopN, OrderBy, PreferCount, Descending, UseCustom, " + "Thumbnail, CustomOrderBy, CustomDescending) " + "VALUES(@UserID, @Pub, @GraphName, @PresetName, @CorporateDivisionID, @ByColumn, " + "@OtherValues, @DateColumn, @DateRange, @sDate, @eDate, @GraphLayout, @TableName,0, " + "@SQLQuery, @CustomSQL, @TopN, @OrderBy, @PreferCount, @Descending, @UseCustom, " + "@Thumbnail, @CustomOrderBy, @CustomDescending); Select @@Identity";
                                myData = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
                                cmd.Parameters.Add(myData);
                                myData = new System.Data.SqlClient.SqlParameter("@Pub", (short)(cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState);
                                cmd.Parameters.Add(myData);
                                myData = new System.Data.SqlClient.SqlParameter("@GraphName", GraphName);
                                cmd.Parameters.Add(myData);
                                myData = new System.Data.SqlClient.SqlParameter("@PresetName", cboPresets1.Text);
                                cmd.Parameters.Add(myData);
                                myData = new System.Data.SqlClient.SqlParameter("@UseCustom", (short)UseCustom.CheckState);
                                cmd.Parameters.Add(myData);

                                // Create a temporary memory stream and save it in there
                                var ms = new System.IO.MemoryStream();
                                chrt.SaveTo(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                myData = new System.Data.SqlClient.SqlParameter("@Thumbnail", System.Data.SqlDbType.Image);
                                var tmpImg = subs.ResizeImagesCustom(System.Drawing.Image.FromStream(ms), 200, 140, "jpg");
                                var tmpImgMS = new System.IO.MemoryStream();
                                tmpImg.Save(tmpImgMS, System.Drawing.Imaging.ImageFormat.Jpeg);
                                myData.Value = tmpImgMS.GetBuffer();
                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@TableName", TableName);
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@TableName", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (DescendingBox2 is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@CustomDescending", (short)DescendingBox2.CheckState);
                                        cmd.Parameters.Add(myData);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@CustomDescending", DBNull.Value);
                                        cmd.Parameters.Add(myData);
                                    }

                                    if (txtCustomOrderBy is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@CustomOrderBy", txtCustomOrderBy.Text);
                                        cmd.Parameters.Add(myData);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@CustomOrderBy", DBNull.Value);
                                        cmd.Parameters.Add(myData);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CustomOrderBy", DBNull.Value);
                                    cmd.Parameters.Add(myData);
                                    var myData2 = new System.Data.SqlClient.SqlParameter("@CustomDescending", DBNull.Value);
                                    cmd.Parameters.Add(myData2);
                                }

                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CorporateDivisionID", cDivBox.Value);
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CorporateDivisionID", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@ByColumn", cgroupbyBox.Value);
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@ByColumn", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (cDataValues.CheckedListSettings.CheckBoxStyle == Infragistics.Win.CheckStyle.None)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@OtherValues", cDataValues.Value);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@OtherValues", cDataValues.Text);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@OtherValues", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (cDateColumn is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@DateColumn", cDateColumn.Value);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@DateColumn", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@DateColumn", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (optSet is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@DateRange", optSet.Value);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@DateRange", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@DateRange", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (dStart is not null && Operators.ConditionalCompareObjectEqual(optSet.Value, "Custom", false))
                                    {
                                        if (dStart.Value is not null)
                                        {
                                            myData = new System.Data.SqlClient.SqlParameter("@sDate", dStart.Value);
                                        }
                                        else
                                        {
                                            myData = new System.Data.SqlClient.SqlParameter("@sDate", DBNull.Value);
                                        }
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@sDate", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@sDate", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (dEnd is not null && Operators.ConditionalCompareObjectEqual(optSet.Value, "Custom", false))
                                    {
                                        if (dEnd.Value is not null)
                                        {
                                            myData = new System.Data.SqlClient.SqlParameter("@eDate", dEnd.Value);
                                        }
                                        else
                                        {
                                            myData = new System.Data.SqlClient.SqlParameter("@eDate", DBNull.Value);
                                        }
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@eDate", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@eDate", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                myData = new System.Data.SqlClient.SqlParameter("@SQLQuery", QueryTextBox.Text);
                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CustomSQL", CustomQueryTextBox.Text);
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@CustomSQL", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (TopNBox is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@TopN", TopNBox.Value);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@TopN", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@TopN", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (OrderByBox is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@OrderBy", OrderByBox.Text);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@OrderBy", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@OrderBy", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (PreferCountBox is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@PreferCount", (short)PreferCountBox.CheckState);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@PreferCount", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@PreferCount", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                if (UseCustom.CheckState == CheckState.Unchecked)
                                {
                                    if (DescendingBox is not null)
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@Descending", (short)DescendingBox.CheckState);
                                    }
                                    else
                                    {
                                        myData = new System.Data.SqlClient.SqlParameter("@Descending", DBNull.Value);
                                    }
                                }
                                else
                                {
                                    myData = new System.Data.SqlClient.SqlParameter("@Descending", DBNull.Value);
                                }

                                cmd.Parameters.Add(myData);
                                var ms2 = new System.IO.MemoryStream();
                                chrt.SavePreset(ms2, GraphName, "", (Infragistics.Win.UltraWinChart.WinChartHelper.PresetType)(-1));
                                myData = new System.Data.SqlClient.SqlParameter("@GraphLayout", ms2.ToArray());
                                myData.DbType = System.Data.DbType.Binary;
                                cmd.Parameters.Add(myData);
                                int NewID = Convert.ToInt32(cmd.ExecuteScalar());
                                var listItem = new Infragistics.Win.ValueListItem();
                                listItem.DataValue = NewID;
                                listItem.Tag = em7User.CurrentUser.UserID + "^" + ((int)(cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState).ToString();
                                listItem.DisplayText = cboPresets1.Text;
                                cboPresets1.Items.Add(listItem);
                                cboPresets1.Value = NewID;
                                var listItem2 = new Infragistics.Win.ValueListItem();
                                listItem2.DataValue = NewID;
                                listItem2.Tag = em7User.CurrentUser.UserID + "^" + ((int)(cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState).ToString();
                                listItem2.DisplayText = cboPresets1.Text;
                                SiblingPreset.cboPresets1.Items.Add(listItem2);
                                SiblingPreset.cboPresets1.Value = NewID;
                                if ((cboPresets1.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState == CheckState.Checked)
                                {
                                    var chkRight = new PresetApplicationRight(NewID, 0);
                                    subs.AddV7ToolWindowDialog(chkRight, "Set Application Right Access to Preset");
                                }
                            }

                            conn.Close();
                            break;
                        }

                    case "Load":
                        {
                            if (cboPresets1.SelectedIndex > -1)
                            {
                                var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                                cmd.Connection = conn;
                                conn.Open();
                                txtCustomOrderBy.Text = "";
                                cmd.CommandText = Conversions.ToString("Select * from GraphPresets where PresetGraphID = @PresetGraphID");
                                cmd.Parameters.AddWithValue("@PresetGraphID", cboPresets1.Value);
                                var drd = cmd.ExecuteReader(CommandBehavior.SingleRow);
                                if (drd.Read())
                                {
                                    if (Operators.ConditionalCompareObjectEqual(drd["UseCustom"], 1, false))
                                    {
                                        QueryTextBox.Text = Conversions.ToString(drd["SQLQuery"]);
                                        UseCustom.CheckState = CheckState.Checked;
                                        var gt = referForm.GetType();
                                        switch (gt)
                                        {
                                            case var @case when @case == typeof(ctlGraphBarWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlGraphBarWithDates).LoadData2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlGraphBarWithDates).LoadData1();
                                                    }
                                                    break;
                                                }

                                            case var case1 when case1 == typeof(ctlGraphBarNoDate):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlGraphBarNoDate).LoadData2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlGraphBarNoDate).LoadData1();
                                                    }
                                                    break;
                                                }

                                            case var case2 when case2 == typeof(ctlGraphPieNoDate):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlGraphPieNoDate).LoadData2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlGraphPieNoDate).LoadData1();
                                                    }
                                                    break;
                                                }

                                            case var case3 when case3 == typeof(ctlGraphPieWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlGraphPieWithDates).LoadData2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlGraphPieWithDates).LoadData1();
                                                    }
                                                    break;
                                                }

                                            case var case4 when case4 == typeof(ctlFunnelChartNoDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlFunnelChartNoDates).LoadData2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlFunnelChartNoDates).LoadData1();
                                                    }
                                                    break;
                                                }

                                            case var case5 when case5 == typeof(ctlFunnelChartWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlFunnelChartWithDates).LoadData2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlFunnelChartWithDates).LoadData1();
                                                    }

                                                    break;
                                                }
                                        }
                                    }
                                    else
                                    {
                                        cDivBox.Value = drd["CorporateDivisionID"];
                                        switch (referForm.GetType())
                                        {
                                            case var case6 when case6 == typeof(ctlGraphBarWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlGraphBarWithDates).TableName2 = Conversions.ToString(drd["TableName"]);
                                                    }
                                                    else
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlGraphBarWithDates).TableName = Conversions.ToString(drd["TableName"]);
                                                    }

                                                    break;
                                                }

                                            case var case7 when case7 == typeof(ctlGraphBarNoDate):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlGraphBarNoDate).TableName2 = Conversions.ToString(drd["TableName"]);
                                                    }
                                                    else
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlGraphBarNoDate).TableName = Conversions.ToString(drd["TableName"]);
                                                    }

                                                    break;
                                                }

                                            case var case8 when case8 == typeof(ctlGraphPieNoDate):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlGraphPieNoDate).TableName2 = Conversions.ToString(drd["TableName"]);
                                                    }
                                                    else
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlGraphPieNoDate).TableName = Conversions.ToString(drd["TableName"]);
                                                    }

                                                    break;
                                                }

                                            case var case9 when case9 == typeof(ctlGraphPieWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlGraphPieWithDates).TableName2 = Conversions.ToString(drd["TableName"]);
                                                    }
                                                    else
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlGraphPieWithDates).TableName = Conversions.ToString(drd["TableName"]);
                                                    }

                                                    break;
                                                }

                                            case var case10 when case10 == typeof(ctlFunnelChartNoDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlFunnelChartNoDates).TableName2 = Conversions.ToString(drd["TableName"]);
                                                    }
                                                    else
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlFunnelChartNoDates).TableName = Conversions.ToString(drd["TableName"]);
                                                    }

                                                    break;
                                                }

                                            case var case11 when case11 == typeof(ctlFunnelChartWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlFunnelChartWithDates).TableName2 = Conversions.ToString(drd["TableName"]);
                                                    }
                                                    else
                                                    {
                                                        DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                                        (referForm as ctlFunnelChartWithDates).TableName = Conversions.ToString(drd["TableName"]);
                                                    }

                                                    break;
                                                }
                                        }

                                        if (drd["ApplicationRightID"] != DBNull.Value)
                                        {
                                            ApplicationRightID = (int)Conversions.ToInteger(drd["ApplicationRightID"]);
                                        }

                                        cgroupbyBox.Value = drd["ByColumn"];
                                        if (drd["DateColumn"] != DBNull.Value & cDateColumn is not null)
                                        {
                                            cDateColumn.Value = drd["DateColumn"];
                                            if (drd["DateRange"] != DBNull.Value & optSet is not null)
                                            {
                                                optSet.Value = drd["DateRange"];
                                                if (Operators.ConditionalCompareObjectEqual(optSet.Value, "Custom", false))
                                                {
                                                    if (drd["sDate"] != DBNull.Value & dStart is not null)
                                                    {
                                                        dStart.Value = drd["sDate"];
                                                    }

                                                    if (drd["eDate"] != DBNull.Value & dEnd is not null)
                                                    {
                                                        dEnd.Value = drd["eDate"];
                                                    }
                                                }
                                            }
                                        }

                                        if (drd["CustomOrderBy"] != DBNull.Value)
                                        {
                                            txtCustomOrderBy.Text = Conversions.ToString(drd["CustomOrderBy"]);
                                        }

                                        if (drd["CustomDescending"] != DBNull.Value)
                                        {
                                            DescendingBox2.CheckState = (CheckState)Conversions.ToInteger(drd["CustomDescending"]);
                                        }

                                        if (cDataValues.CheckedListSettings.CheckBoxStyle != Infragistics.Win.CheckStyle.None)
                                        {
                                            cDataValues.Text = Conversions.ToString(drd["OtherValues"]);
                                        }
                                        else
                                        {
                                            cDataValues.Value = drd["OtherValues"];
                                        }

                                        cDataValues.Focus();
                                        TopNBox.Focus();
                                        if (drd["TopN"] != DBNull.Value)
                                        {
                                            TopNBox.Value = drd["TopN"];
                                        }
                                        else
                                        {
                                            TopNBox.Value = 0;
                                        }

                                        QueryTextBox.Text = Conversions.ToString(drd["SQLQuery"] + Constants.vbNullString);
                                        if (drd["Descending"] != DBNull.Value)
                                        {
                                            DescendingBox.CheckState = (CheckState)Conversions.ToInteger(drd["Descending"]);
                                        }
                                        else
                                        {
                                            DescendingBox.CheckState = CheckState.Unchecked;
                                        }

                                        CustomQueryTextBox.Text = Conversions.ToString(drd["CustomSQL"] + Constants.vbNullString);
                                        OrderByBox.Text = Conversions.ToString(drd["OrderBy"] + Constants.vbNullString);
                                        if (drd["PreferCount"] != DBNull.Value)
                                        {
                                            PreferCountBox.CheckState = (CheckState)Conversions.ToInteger(drd["PreferCount"]);
                                        }

                                        var b = (byte[])drd["GraphLayout"];
                                        chrt.LoadPreset(new System.IO.MemoryStream(b), true);
                                        chrt.TitleTop.Text = Conversions.ToString(drd["PresetName"]);
                                        switch (referForm.GetType())
                                        {
                                            case var case12 when case12 == typeof(ctlGraphBarWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlGraphBarWithDates).BuildSQLStatement2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlGraphBarWithDates).BuildSQLStatement();
                                                    }

                                                    break;
                                                }

                                            case var case13 when case13 == typeof(ctlGraphBarNoDate):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlGraphBarNoDate).BuildSQLStatement2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlGraphBarNoDate).BuildSQLStatement();
                                                    }

                                                    break;
                                                }

                                            case var case14 when case14 == typeof(ctlGraphPieNoDate):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlGraphPieNoDate).BuildSQLStatement2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlGraphPieNoDate).BuildSQLStatement();
                                                    }

                                                    break;
                                                }

                                            case var case15 when case15 == typeof(ctlGraphPieWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlGraphPieWithDates).BuildSQLStatement2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlGraphPieWithDates).BuildSQLStatement();
                                                    }

                                                    break;
                                                }

                                            case var case16 when case16 == typeof(ctlFunnelChartNoDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlFunnelChartNoDates).BuildSQLStatement2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlFunnelChartNoDates).BuildSQLStatement();
                                                    }

                                                    break;
                                                }

                                            case var case17 when case17 == typeof(ctlFunnelChartWithDates):
                                                {
                                                    if (QueryTextBox.Name.EndsWith("2"))
                                                    {
                                                        (referForm as ctlFunnelChartWithDates).BuildSQLStatement2();
                                                    }
                                                    else
                                                    {
                                                        (referForm as ctlFunnelChartWithDates).BuildSQLStatement();
                                                    }

                                                    break;
                                                }
                                        }
                                    }
                                }

                                drd.Close();
                                conn.Close();
                            }

                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }

        public void LoadGraph(int graphPresetID)
        {
            cboPresets1.Value = graphPresetID;
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = conn;
            conn.Open();
            cmd.CommandText = "Select * from GraphPresets where PresetGraphID = " + graphPresetID;
            var drd = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (drd.Read())
            {
                if (Operators.ConditionalCompareObjectEqual(drd["UseCustom"], 1, false))
                {
                    QueryTextBox.Text = Conversions.ToString(drd["SQLQuery"]);
                    UseCustom.CheckState = CheckState.Checked;
                    var gt = referForm.GetType();
                    switch (gt)
                    {
                        case var @case when @case == typeof(ctlGraphBarWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlGraphBarWithDates).LoadData2();
                                }
                                else
                                {
                                    (referForm as ctlGraphBarWithDates).LoadData1();
                                }

                                break;
                            }

                        case var case1 when case1 == typeof(ctlGraphBarNoDate):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlGraphBarNoDate).LoadData2();
                                }
                                else
                                {
                                    (referForm as ctlGraphBarNoDate).LoadData1();
                                }

                                break;
                            }

                        case var case2 when case2 == typeof(ctlGraphPieNoDate):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlGraphPieNoDate).LoadData2();
                                }
                                else
                                {
                                    (referForm as ctlGraphPieNoDate).LoadData1();
                                }

                                break;
                            }

                        case var case3 when case3 == typeof(ctlGraphPieWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlGraphPieWithDates).LoadData2();
                                }
                                else
                                {
                                    (referForm as ctlGraphPieWithDates).LoadData1();
                                }

                                break;
                            }

                        case var case4 when case4 == typeof(ctlFunnelChartNoDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlFunnelChartNoDates).LoadData2();
                                }
                                else
                                {
                                    (referForm as ctlFunnelChartNoDates).LoadData1();
                                }

                                break;
                            }

                        case var case5 when case5 == typeof(ctlFunnelChartWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlFunnelChartWithDates).LoadData2();
                                }
                                else
                                {
                                    (referForm as ctlFunnelChartWithDates).LoadData1();
                                }

                                break;
                            }
                    }
                }
                else
                {
                    cDivBox.Value = drd["CorporateDivisionID"];
                    switch (referForm.GetType())
                    {
                        case var case6 when case6 == typeof(ctlGraphBarWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlGraphBarWithDates).TableName2 = Conversions.ToString(drd["TableName"]);
                                }
                                else
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlGraphBarWithDates).TableName = Conversions.ToString(drd["TableName"]);
                                }

                                break;
                            }

                        case var case7 when case7 == typeof(ctlGraphBarNoDate):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlGraphBarNoDate).TableName2 = Conversions.ToString(drd["TableName"]);
                                }
                                else
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlGraphBarNoDate).TableName = Conversions.ToString(drd["TableName"]);
                                }

                                break;
                            }

                        case var case8 when case8 == typeof(ctlGraphPieNoDate):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlGraphPieNoDate).TableName2 = Conversions.ToString(drd["TableName"]);
                                }
                                else
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlGraphPieNoDate).TableName = Conversions.ToString(drd["TableName"]);
                                }

                                break;
                            }

                        case var case9 when case9 == typeof(ctlGraphPieWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlGraphPieWithDates).TableName2 = Conversions.ToString(drd["TableName"]);
                                }
                                else
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlGraphPieWithDates).TableName = Conversions.ToString(drd["TableName"]);
                                }

                                break;
                            }

                        case var case10 when case10 == typeof(ctlFunnelChartNoDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlFunnelChartNoDates).TableName2 = Conversions.ToString(drd["TableName"]);
                                }
                                else
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlFunnelChartNoDates).TableName = Conversions.ToString(drd["TableName"]);
                                }

                                break;
                            }

                        case var case11 when case11 == typeof(ctlFunnelChartWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlFunnelChartWithDates).TableName2 = Conversions.ToString(drd["TableName"]);
                                }
                                else
                                {
                                    DataViewBox.Text = Conversions.ToString(drd["TableName"]);
                                    (referForm as ctlFunnelChartWithDates).TableName = Conversions.ToString(drd["TableName"]);
                                }

                                break;
                            }
                    }

                    if (drd["ApplicationRightID"] != DBNull.Value)
                    {
                        ApplicationRightID = (int)Conversions.ToInteger(drd["ApplicationRightID"]);
                    }

                    cgroupbyBox.Value = drd["ByColumn"];
                    if (drd["DateColumn"] != DBNull.Value & cDateColumn is not null)
                    {
                        cDateColumn.Value = drd["DateColumn"];
                        if (drd["DateRange"] != DBNull.Value & optSet is not null)
                        {
                            optSet.Value = drd["DateRange"];
                            if (Operators.ConditionalCompareObjectEqual(optSet.Value, "Custom", false))
                            {
                                if (drd["sDate"] != DBNull.Value & dStart is not null)
                                {
                                    dStart.Value = drd["sDate"];
                                }

                                if (drd["eDate"] != DBNull.Value & dEnd is not null)
                                {
                                    dEnd.Value = drd["eDate"];
                                }
                            }
                        }
                    }

                    if (cDataValues.CheckedListSettings.CheckBoxStyle != Infragistics.Win.CheckStyle.None)
                    {
                        cDataValues.Text = Conversions.ToString(drd["OtherValues"]);
                    }
                    else
                    {
                        cDataValues.Value = drd["OtherValues"];
                    }

                    if (drd["TopN"] != DBNull.Value)
                    {
                        TopNBox.Value = drd["TopN"];
                    }
                    else
                    {
                        TopNBox.Value = 0;
                    }

                    QueryTextBox.Text = Conversions.ToString(drd["SQLQuery"] + Constants.vbNullString);
                    if (drd["Descending"] != DBNull.Value)
                    {
                        DescendingBox.CheckState = (CheckState)Conversions.ToInteger(drd["Descending"]);
                    }
                    else
                    {
                        DescendingBox.CheckState = CheckState.Unchecked;
                    }

                    CustomQueryTextBox.Text = Conversions.ToString(drd["CustomSQL"] + Constants.vbNullString);
                    OrderByBox.Text = Conversions.ToString(drd["OrderBy"] + Constants.vbNullString);
                    if (drd["PreferCount"] != DBNull.Value)
                    {
                        PreferCountBox.CheckState = (CheckState)Conversions.ToInteger(drd["PreferCount"]);
                    }

                    var b = (byte[])drd["GraphLayout"];
                    chrt.LoadPreset(new System.IO.MemoryStream(b), true);
                    chrt.TitleTop.Text = Conversions.ToString(drd["PresetName"]);
                    if (drd["CustomOrderBy"] != DBNull.Value)
                    {
                        txtCustomOrderBy.Text = Conversions.ToString(drd["CustomOrderBy"]);
                        if (drd["CustomDescending"] != DBNull.Value)
                        {
                            DescendingBox2.CheckState = (CheckState)Conversions.ToInteger(drd["CustomDescending"]);
                        }
                    }

                    switch (referForm.GetType())
                    {
                        case var case12 when case12 == typeof(ctlGraphBarWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlGraphBarWithDates).BuildSQLStatement2();
                                }
                                else
                                {
                                    (referForm as ctlGraphBarWithDates).BuildSQLStatement();
                                }

                                break;
                            }

                        case var case13 when case13 == typeof(ctlGraphBarNoDate):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlGraphBarNoDate).BuildSQLStatement2();
                                }
                                else
                                {
                                    (referForm as ctlGraphBarNoDate).BuildSQLStatement();
                                }

                                break;
                            }

                        case var case14 when case14 == typeof(ctlGraphPieNoDate):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlGraphPieNoDate).BuildSQLStatement2();
                                }
                                else
                                {
                                    (referForm as ctlGraphPieNoDate).BuildSQLStatement();
                                }

                                break;
                            }

                        case var case15 when case15 == typeof(ctlGraphPieWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlGraphPieWithDates).BuildSQLStatement2();
                                }
                                else
                                {
                                    (referForm as ctlGraphPieWithDates).BuildSQLStatement();
                                }

                                break;
                            }

                        case var case16 when case16 == typeof(ctlFunnelChartNoDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlFunnelChartNoDates).BuildSQLStatement2();
                                }
                                else
                                {
                                    (referForm as ctlFunnelChartNoDates).BuildSQLStatement();
                                }

                                break;
                            }

                        case var case17 when case17 == typeof(ctlFunnelChartWithDates):
                            {
                                if (QueryTextBox.Name.EndsWith("2"))
                                {
                                    (referForm as ctlFunnelChartWithDates).BuildSQLStatement2();
                                }
                                else
                                {
                                    (referForm as ctlFunnelChartWithDates).BuildSQLStatement();
                                }

                                break;
                            }
                    }
                }
            }

            drd.Close();
            conn.Close();
            cboPresets1.Value = graphPresetID;
        }
    }
}
