using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.Misc;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlAddRemoveReports : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ExistingReportsGrid;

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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            var valueListItem3 = new Infragistics.Win.ValueListItem();
            var valueListItem4 = new Infragistics.Win.ValueListItem();
            var valueListItem5 = new Infragistics.Win.ValueListItem();
            var valueListItem6 = new Infragistics.Win.ValueListItem();
            var valueListItem7 = new Infragistics.Win.ValueListItem();
            var valueListItem8 = new Infragistics.Win.ValueListItem();
            pnlCustomReports = new Panel();
            UltraTextEditor1 = new UltraTextEditor();
            UltraTextEditor1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(UltraTextEditor1_EditorButtonClick);
            UltraLabel1 = new UltraLabel();
            txtDescription = new UltraTextEditor();
            UltraLabel2 = new UltraLabel();
            btnSave = new UltraButton();
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete = new UltraButton();
            btnDelete.Click += new EventHandler(btnDelete_Click);
            Browse = new OpenFileDialog();
            btnUploadChanges = new UltraButton();
            btnUploadChanges.Click += new EventHandler(btnUploadChanges_Click);
            chkCustomReport = new UltraCheckEditor();
            chkCustomReport.CheckedChanged += new EventHandler(chkCustomReport_CheckedChanged);
            UltraButton1 = new UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            cboApplicationRight = new UltraComboEditor();
            UltraLabel4 = new UltraLabel();
            chkIncludeUserID = new UltraCheckEditor();
            lblFriendlyName = new UltraLabel();
            txtFriendlyName = new UltraTextEditor();
            cboGridApplicationRights = new UltraComboEditor();
            cboReportCategory = new UltraComboEditor();
            UltraLabel3 = new UltraLabel();
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCustomReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboApplicationRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeUserID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFriendlyName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridApplicationRights).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboReportCategory).BeginInit();
            SuspendLayout();

            //pnlCustomReports
            pnlCustomReports.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            pnlCustomReports.Location = new System.Drawing.Point(3, 233);
            pnlCustomReports.Name = "pnlCustomReports";
            pnlCustomReports.Size = new System.Drawing.Size(643, 242);
            pnlCustomReports.TabIndex = 0;

            //UltraTextEditor1
            editorButton1.Text = "Browse";
            UltraTextEditor1.ButtonsRight.Add(editorButton1);
            UltraTextEditor1.Location = new System.Drawing.Point(131, 7);
            UltraTextEditor1.Name = "UltraTextEditor1";
            UltraTextEditor1.Size = new System.Drawing.Size(393, 24);
            UltraTextEditor1.TabIndex = 1;

            //UltraLabel1
            UltraLabel1.Location = new System.Drawing.Point(7, 11);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(113, 14);
            UltraLabel1.TabIndex = 2;
            UltraLabel1.Text = "Report Location";

            //txtDescription
            txtDescription.Location = new System.Drawing.Point(131, 32);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(393, 66);
            txtDescription.TabIndex = 3;

            //UltraLabel2
            UltraLabel2.Location = new System.Drawing.Point(7, 35);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(113, 14);
            UltraLabel2.TabIndex = 4;
            UltraLabel2.Text = "Description";

            //btnSave
            btnSave.Location = new System.Drawing.Point(472, 205);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(52, 22);
            btnSave.TabIndex = 5;
            btnSave.Text = "Add";

            //btnDelete
            btnDelete.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnDelete.Location = new System.Drawing.Point(380, 479);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(113, 22);
            btnDelete.TabIndex = 6;
            btnDelete.Text = "Delete Selected";

            //Browse
            Browse.Filter = "New Telerik Report Files|*.trdp|Telerik Report Files|*.trdx|Crystal Report Files|*.rpt";

            //btnUploadChanges
            btnUploadChanges.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnUploadChanges.Location = new System.Drawing.Point(497, 479);
            btnUploadChanges.Name = "btnUploadChanges";
            btnUploadChanges.Size = new System.Drawing.Size(148, 22);
            btnUploadChanges.TabIndex = 7;
            btnUploadChanges.Text = "Upload Changed File(s)";

            //chkCustomReport
            chkCustomReport.Location = new System.Drawing.Point(135, 103);
            chkCustomReport.Name = "chkCustomReport";
            chkCustomReport.Size = new System.Drawing.Size(187, 20);
            chkCustomReport.TabIndex = 8;
            chkCustomReport.Text = "Add to Custom Reports Window";

            //UltraButton1
            UltraButton1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            UltraButton1.Location = new System.Drawing.Point(209, 479);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(167, 22);
            UltraButton1.TabIndex = 9;
            UltraButton1.Text = "Set Custom Parameters";

            //cboApplicationRight
            cboApplicationRight.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboApplicationRight.AutoSize = false;
            cboApplicationRight.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            cboApplicationRight.DropDownResizeHandleStyle = DropDownResizeHandleStyle.VerticalResize;
            cboApplicationRight.Enabled = false;
            cboApplicationRight.Location = new System.Drawing.Point(131, 181);
            cboApplicationRight.Name = "cboApplicationRight";
            cboApplicationRight.Size = new System.Drawing.Size(393, 21);
            cboApplicationRight.TabIndex = 364;

            //UltraLabel4
            UltraLabel4.Location = new System.Drawing.Point(7, 185);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(113, 15);
            UltraLabel4.TabIndex = 365;
            UltraLabel4.Text = "Application Right *";

            //chkIncludeUserID
            chkIncludeUserID.Enabled = false;
            chkIncludeUserID.Location = new System.Drawing.Point(135, 207);
            chkIncludeUserID.Name = "chkIncludeUserID";
            chkIncludeUserID.Size = new System.Drawing.Size(265, 20);
            chkIncludeUserID.TabIndex = 366;
            chkIncludeUserID.Text = "Include User ID As Report Parameter";

            //lblFriendlyName
            lblFriendlyName.Location = new System.Drawing.Point(6, 158);
            lblFriendlyName.Name = "lblFriendlyName";
            lblFriendlyName.Size = new System.Drawing.Size(100, 17);
            lblFriendlyName.TabIndex = 368;
            lblFriendlyName.Text = "Friendly Name *";

            //txtFriendlyName
            txtFriendlyName.Enabled = false;
            txtFriendlyName.Location = new System.Drawing.Point(131, 154);
            txtFriendlyName.Name = "txtFriendlyName";
            txtFriendlyName.Size = new System.Drawing.Size(393, 24);
            txtFriendlyName.TabIndex = 367;

            //cboGridApplicationRights
            cboGridApplicationRights.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboGridApplicationRights.AutoSize = false;
            cboGridApplicationRights.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            cboGridApplicationRights.DropDownResizeHandleStyle = DropDownResizeHandleStyle.VerticalResize;
            cboGridApplicationRights.Enabled = false;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "Companies";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "Contacts";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "Projects";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "Service Agreements";
            valueListItem5.DataValue = "4";
            valueListItem5.DisplayText = "Serviceable Items";
            valueListItem6.DataValue = "5";
            valueListItem6.DisplayText = "Service Tickets";
            valueListItem7.DataValue = "6";
            valueListItem7.DisplayText = "Help Desk Incidents";
            valueListItem8.DataValue = "7";
            valueListItem8.DisplayText = "Assets";
            cboGridApplicationRights.Items.AddRange(new Infragistics.Win.ValueListItem[] {
        valueListItem1,
        valueListItem2,
        valueListItem3,
        valueListItem4,
        valueListItem5,
        valueListItem6,
        valueListItem7,
        valueListItem8});
            cboGridApplicationRights.Location = new System.Drawing.Point(-800, 228);
            cboGridApplicationRights.Name = "cboGridApplicationRights";
            cboGridApplicationRights.Size = new System.Drawing.Size(393, 21);
            cboGridApplicationRights.TabIndex = 369;

            //cboReportCategory
            cboReportCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboReportCategory.AutoSize = false;
            cboReportCategory.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            cboReportCategory.DropDownResizeHandleStyle = DropDownResizeHandleStyle.VerticalResize;
            cboReportCategory.Enabled = false;
            cboReportCategory.Location = new System.Drawing.Point(131, 127);
            cboReportCategory.Name = "cboReportCategory";
            cboReportCategory.Size = new System.Drawing.Size(393, 21);
            cboReportCategory.TabIndex = 370;

            //UltraLabel3
            UltraLabel3.Location = new System.Drawing.Point(7, 131);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(99, 15);
            UltraLabel3.TabIndex = 371;
            UltraLabel3.Text = "Report Category *";

            //ctlAddRemoveReports
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(cboReportCategory);
            Controls.Add(UltraLabel3);
            Controls.Add(cboGridApplicationRights);
            Controls.Add(lblFriendlyName);
            Controls.Add(txtFriendlyName);
            Controls.Add(chkIncludeUserID);
            Controls.Add(cboApplicationRight);
            Controls.Add(UltraLabel4);
            Controls.Add(UltraButton1);
            Controls.Add(chkCustomReport);
            Controls.Add(btnUploadChanges);
            Controls.Add(btnDelete);
            Controls.Add(btnSave);
            Controls.Add(UltraLabel2);
            Controls.Add(txtDescription);
            Controls.Add(UltraLabel1);
            Controls.Add(UltraTextEditor1);
            Controls.Add(pnlCustomReports);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Name = "ctlAddRemoveReports";
            Size = new System.Drawing.Size(649, 507);
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCustomReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboApplicationRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeUserID).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFriendlyName).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridApplicationRights).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboReportCategory).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ExistingReportsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ExistingReportsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ExistingReportsGrid != null)
                {
                    _ExistingReportsGrid.AfterCellUpdate -= ExistingReportsGrid_AfterCellUpdate;
                }

                _ExistingReportsGrid = value;
                if (_ExistingReportsGrid != null)
                {
                    _ExistingReportsGrid.AfterCellUpdate += ExistingReportsGrid_AfterCellUpdate;
                }
            }
        }

        internal Panel pnlCustomReports;
        internal UltraTextEditor UltraTextEditor1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal UltraTextEditor txtDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraButton btnDelete;
        internal OpenFileDialog Browse;
        internal Infragistics.Win.Misc.UltraButton btnUploadChanges;
        internal UltraCheckEditor chkCustomReport;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal UltraComboEditor cboApplicationRight;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal UltraCheckEditor chkIncludeUserID;
        internal Infragistics.Win.Misc.UltraLabel lblFriendlyName;
        internal UltraTextEditor txtFriendlyName;
        internal UltraComboEditor cboGridApplicationRights;
        internal UltraComboEditor cboReportCategory;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private GridTemplate ExistingReportsCTL;

        private void UltraTextEditor1_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            Browse.ShowDialog();
            if (Strings.Len(Browse.FileName) > 0)
            {
                UltraTextEditor1.Text = Browse.FileName;
                txtDescription.Focus();
            }
        }

        public ctlAddRemoveReports()
        {
            InitializeComponent();
            ExistingReportsCTL = new GridTemplate(null, "", DragRecordType.None);
            ExistingReportsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCustomReports.Controls.Add(ExistingReportsCTL);
            ExistingReportsGrid = ExistingReportsCTL.grid;
            LoadCategories();
            LoadExistingReports();
        }

        public void LoadCategories()
        {
            string cboCategoryText = cboReportCategory.Text;
            cboReportCategory.Items.Clear();
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();
            cmd.CommandText = "Select distinct ReportCategory from CustomReports where ReportCategory is not null and reportcategory > '' order by ReportCategory";
            var adocategoryrs = cmd.ExecuteReader();

            while (adocategoryrs.Read())
                cboReportCategory.Items.Add(adocategoryrs[0]);
            adocategoryrs.Close();
            cnn.Close();

            if (Strings.Len(cboCategoryText) > 0)
            {
                cboReportCategory.Value = cboCategoryText;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Strings.Len(Browse.FileName) <= 0 || Strings.Len(UltraTextEditor1.Text) <= 0) return;
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();
            var fileStream = new FileStream(UltraTextEditor1.Text, FileMode.Open, FileAccess.Read, FileShare.None);
            var br = new BinaryReader(fileStream);
            var imgData = br.ReadBytes((int)fileStream.Length);
            br.Close();
            fileStream.Close();

            cmd.CommandText = "Insert CustomReports(ReportName, UserID, Description, Path, CreateMenuItem, Report) VALUES(@ReportName," +
                              Conversions.ToString(em7User.CurrentUser.UserID) + ",@Description,@Path, " +
                              Conversions.ToString((int)chkCustomReport.CheckState) + ", @Report); Select @@Identity";
            cmd.Parameters.AddWithValue("@ReportName", Browse.SafeFileName);
            cmd.Parameters.AddWithValue("@Description", txtDescription.Text);
            cmd.Parameters.AddWithValue("@Path", Browse.FileName);
            var reportFileData = new SqlParameter("@Report", SqlDbType.Binary, imgData.Length);
            reportFileData.Value = imgData;
            cmd.Parameters.Add(reportFileData);
            var customReportId = Conversions.ToInteger(cmd.ExecuteScalar());
            cmd.Parameters.Clear();
            if (chkCustomReport.Checked)
            {
                cmd.CommandText = "Update CustomReports set FriendlyName = @FriendlyName, ReportCategory = @ReportCategory where CustomReportID = " +
                                  Conversions.ToString(customReportId);
                cmd.Parameters.AddWithValue("@FriendlyName", txtFriendlyName.Text);
                cmd.Parameters.AddWithValue("@ReportCategory", cboReportCategory.Text);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                if (cboApplicationRight.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboApplicationRight.Value, 0, false)))
                {
                    cmd.CommandText = "Update CustomReports set applicationRightID = @ApplicationRightID where CustomReportID = " +
                                      Conversions.ToString(customReportId);
                    cmd.Parameters.AddWithValue("@ApplicationRightID", cboApplicationRight.Value);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
            }

            cmd.CommandText = "Update CustomReports set UserIDRequired = " + Conversions.ToString((int)chkIncludeUserID.CheckState) +
                              " where CustomReportID = " + Conversions.ToString(customReportId);
            cmd.ExecuteNonQuery();
            cnn.Close();
            LoadExistingReports();
            UltraTextEditor1.Text = "";
        }

        public void LoadExistingReports()
        {
            ExistingReportsGrid.DataSource = subs.CreateDataTable("Select * from CustomReportsView");
            ExistingReportsCTL.GridName = "Custom Reports Grid";
            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["AddToCustomReportsWindow"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["AddToCustomReportsWindow"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["ApplicationRightID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["ApplicationRightID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["ApplicationRightID"].EditorComponent = cboGridApplicationRights;

            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["FriendlyName"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["FriendlyName"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["ReportCategory"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["ReportCategory"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["ReportCategory"].EditorComponent = cboReportCategory;

            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["AddUserIDParameter"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ExistingReportsGrid.DisplayLayout.Bands[0].Columns["AddUserIDParameter"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        private void btnUploadChanges_Click(object sender, EventArgs e)
        {
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();
            foreach (UltraGridRow row in ExistingReportsGrid.Selected.Rows)
            {
                var fileStream = new FileStream(Conversions.ToString(row.Cells["Path"].Value), FileMode.Open, FileAccess.Read, FileShare.None);
                var br = new BinaryReader(fileStream);
                var imgData = br.ReadBytes((int)fileStream.Length);
                br.Close();
                fileStream.Close();
                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(
                    "Update CustomReports set Report = @Report, LastUpdatedBy = " + Conversions.ToString(em7User.CurrentUser.UserID) +
                    ", LastUpdated = getdate() where CustomReportID = ", row.Cells["CustomReportID"].Value));
                var reportFileData = new SqlParameter("@Report", SqlDbType.Binary, imgData.Length);
                reportFileData.Value = imgData;
                cmd.Parameters.Add(reportFileData);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }

            cnn.Close();
            Interaction.MsgBox("Selected Rows Updated Successfully", MsgBoxStyle.OkOnly);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Interaction.MsgBox("Are you sure you want to remove the selected report(s)?", MsgBoxStyle.YesNo, "Confirm Delete") ==
                MsgBoxResult.Yes)
            {
                var cnn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cnn);
                cnn.Open();
                foreach (UltraGridRow row in ExistingReportsGrid.Selected.Rows)
                {
                    cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Delete from CustomReports where CustomReportID = ", row.Cells["CustomReportID"].Value));
                    cmd.ExecuteNonQuery();
                }
                cnn.Close();
                LoadExistingReports();
            }
        }

        private void chkCustomReport_CheckedChanged(object sender, EventArgs e)
        {
            cboApplicationRight.Enabled = chkCustomReport.Checked;
            chkIncludeUserID.Enabled = chkCustomReport.Checked;
            txtFriendlyName.Enabled = chkCustomReport.Checked;
            cboReportCategory.Enabled = chkCustomReport.Checked;
            if (chkCustomReport.Checked)
            {
                lblFriendlyName.Text = "Friendly Name *";
                subs.ListAppRights(cboApplicationRight);
                subs.ListAppRights(cboGridApplicationRights);
            }
            else
            {
                lblFriendlyName.Text = "Friendly Name";
                cboApplicationRight.Items.Clear();
                cboGridApplicationRights.Items.Clear();
            }
        }

        private void ExistingReportsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var cmd = new SqlCommand();
            switch (e.Cell.Column.Key ?? "")
            {
                case "AddToCustomReportsWindow":
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(
                            Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    "Update CustomReports set CreateMenuItem = ", e.Cell.Value), " where CustomReportID = "),
                            e.Cell.Row.Cells["CustomReportID"].Value));
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "ApplicationRightID":
                    {
                        if (e.Cell.Value != DBNull.Value)
                        {
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    Operators.ConcatenateObject(
                                        "Update CustomReports set ApplicationRightID = ", e.Cell.Value), " where CustomReportID = "),
                                e.Cell.Row.Cells["CustomReportID"].Value));
                            subs.PerformUpdateQry(cmd);
                        }
                        else
                        {
                            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(
                                "Update CustomReports set ApplicationRightID = Null where CustomReportID = ",
                                e.Cell.Row.Cells["CustomReportID"].Value));
                            subs.PerformUpdateQry(cmd);
                        }

                        break;
                    }

                case "FriendlyName":
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(
                            "Update CustomReports set FriendlyName = @FriendlyName where CustomReportID = ", e.Cell.Row.Cells["CustomReportID"].Value));
                        cmd.Parameters.AddWithValue("@FriendlyName", Convert.ToString(e.Cell.Value) ?? "");
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "AddUserIDParameter":
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(
                            Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    "Update CustomReports set UserIDRequired = ", e.Cell.Value), " where CustomReportID = "), e.Cell.Row.Cells["CustomReportID"].Value));
                        subs.PerformUpdateQry(cmd);
                        break;
                    }

                case "ReportCategory":
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(
                            "Update CustomReports set ReportCategory = @ReportCategory where CustomReportID = ", e.Cell.Row.Cells["CustomReportID"].Value));
                        cmd.Parameters.AddWithValue("@ReportCategory", Convert.ToString(e.Cell.Value) ?? "");
                        subs.PerformUpdateQry(cmd);
                        break;
                    }
            }
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (ExistingReportsGrid.Selected.Rows.Count == 1)
            {
                var ctlCustRepParam = new ctlCustomReportParameterConfig(new jalvoTec.BusinessObjects.EMCustomReport { ID = Conversions.ToInteger(ExistingReportsGrid.Selected.Rows[0].Cells["CustomReportID"].Value) });
                subs.AddV7ToolWindow(ctlCustRepParam, "Configure Custom Report Parameters");
            }
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
        }
    }
}
