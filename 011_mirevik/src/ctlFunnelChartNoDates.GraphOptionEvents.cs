namespace mirevik {
    public partial class ctlFunnelChartNoDates : System.Windows.Forms.UserControl {

        public void LoadData2() {
            System.Data.DataTable table;
            if (!chkUseCustom2.Checked) {
                if (!string.IsNullOrEmpty(cboBacklogBy2.Text) && !string.IsNullOrEmpty(cboIncludeColumns2.Text)) {
                    if (!string.IsNullOrEmpty(cboOrderBy2.Text)) {
                        var dtsql2 = subs.CreateDataTable(txtFullSQLQuery2.Text);
                        subs.ReplaceUserColumns(ref dtsql2);
                        var dv2 = new System.Data.DataView(dtsql2);
                        if (chkDescending2.Checked) {
                            dv2.Sort = cboOrderBy2.Text + " DESC";
                        } else {
                            dv2.Sort = cboOrderBy2.Text + " ASC";
                        }

                        table = dv2.ToTable();
                    } else {
                        table = subs.CreateDataTable(txtFullSQLQuery2.Text);
                        subs.ReplaceUserColumns(ref table);
                    }
                } else {
                    return;
                }
            } else {
                table = subs.CreateDataTable(txtFullSQLQuery2.Text);
            }

            BLBySalespersonGrid2.DataSource = table;
            BLBySalesperson2.DoCurrencyAndTotals = true;
            BLBySalesperson2.GridName = "Pie BK by" + cboBacklogBy2.Value;
            pieBookingsBy2.DataSource = table;
            pieBookingsBy2.Data.DataBind();
            if (pieBookingsBy2.ChartType != Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart) {
                pieBookingsBy2.Data.RowLabelsColumn = 0;
                pieBookingsBy2.Data.UseRowLabelsColumn = true;
                pieBookingsBy2.Data.DataBind();
                pieBookingsBy2.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
            }
        }

        private void cboDivision2_SelectionChanged(object sender, System.EventArgs e) {
            if (cboDivision2.SelectedIndex == 1) {
                cboDivision2.SelectedIndex = 0;
            }

            BuildSQLStatement2();
        }

        private void btnCustomizeGraph1_Click_1(object sender, System.EventArgs e) {
            var newform = new ctlGridProperties(pieBookingsBy);
            subs.AddV7ToolWindow(newform, "Customize Graph", null);
        }

        private void btnCustomizeGraph2_Click_1(object sender, System.EventArgs e) {
            var newform = new ctlGridProperties(pieBookingsBy2);
            subs.AddV7ToolWindow(newform, "Customize Graph", null);
        }

        public void UnhideSecondGraph() {
            // Unhide the 2nd bar chart
            UltraSplitter6.CollapsedChanged -= UltraSplitter6_CollapsedChanged;
            UltraSplitter6.Visible = true;
            decimal width = Panel2.Width / 2M;
            ddbDashboardBacklog2.CloseUp();
            UltraSplitter6.Collapsed = false;
            pnlLeft.Width = (int)System.Math.Round(width);
            UltraButton3.Visible = false;
            UltraSplitter6.CollapsedChanged += UltraSplitter6_CollapsedChanged;
        }

        private void UltraButton3_Click(object sender, System.EventArgs e) {
            UnhideSecondGraph();
        }

        private void UltraSplitter6_CollapsedChanged(object sender, System.EventArgs e) {
            if (UltraSplitter6.Collapsed) {
                UltraButton3.Visible = true;
                UltraSplitter6.Visible = false;
            }
        }

        private void cboDataViews_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            switch ((string)(e.Button.Key ?? "")) {
                case "New":
                    var ctlConfigure = new ctlAddTableOption(0);
                    subs.AddV7ToolWindow(ctlConfigure, "Configure Table / View", null);

                    ctlConfigure.dBoard = DashWind;
                    break;
                case @"Set":
                    TableName = cboDataViews.Text;
                    break;
                case @"Edit":
                    if (cboDataViews.SelectedRow is not null) {
                        var ctlEdit = new ctlAddTableOption(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cboDataViews.SelectedRow.Cells["UseableDataViewID"].Value));
                        subs.AddV7ToolWindow(ctlEdit, "Edit Table / View", null);

                        ctlEdit.dBoard = DashWind;
                    }

                    break;
            }
        }

        private void cboOrderBy2_SelectionChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        public void BuildListOfSortableFields() {
            string PreviousText = null;
            if (cboOrderBy.SelectedIndex > -1) {
                PreviousText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(cboOrderBy.Value);
            }

            cboOrderBy.Items.Clear();
            if (!string.IsNullOrEmpty(cboBacklogBy.Text))
                cboOrderBy.Items.Add(cboBacklogBy.Text, cboBacklogBy.Text);
            if (cboIncludeColumns.CheckedItems.Count > 1) {
                string[] stringValue = cboIncludeColumns.Text.Split(',');
                short i;
                for (i = 0; i <= stringValue.Length - 1; i++)
                    cboOrderBy.Items.Add(stringValue[i], stringValue[i]);
            } else if (cboIncludeColumns.CheckedItems.Count > 0) {
                cboOrderBy.Items.Add(cboIncludeColumns.Text, cboIncludeColumns.Text);
            }

            if (!cboOrderBy.ValueList.ValueListItems.Contains(cboBacklogBy.Text)) {
                cboOrderBy.Text = "";
                cboOrderBy.SelectedIndex = -1;
            }

            if (!string.IsNullOrEmpty(PreviousText)) {
                cboOrderBy.Value = PreviousText;
            }
        }

        public void BuildListOfSortableFields2() {
            string PreviousText = null;
            if (cboOrderBy2.SelectedIndex > -1) {
                PreviousText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(cboOrderBy2.Value);
            }

            cboOrderBy2.Items.Clear();
            if (cboBacklogBy2.SelectedIndex > -1 && !string.IsNullOrEmpty(cboBacklogBy2.Text))
                cboOrderBy2.Items.Add(cboBacklogBy2.Text, cboBacklogBy2.Text);
            if (cboIncludeColumns2.CheckedItems.Count > 1) {
                string[] stringValue = cboIncludeColumns2.Text.Split(',');
                short i;
                for (i = 0; i <= stringValue.Length - 1; i++)
                    cboOrderBy2.Items.Add(stringValue[i], stringValue[i]);
            } else if (cboIncludeColumns2.CheckedItems.Count > 0) {
                cboOrderBy2.Items.Add(cboIncludeColumns2.Text, cboIncludeColumns2.Text);
            }

            if (!cboOrderBy2.ValueList.ValueListItems.Contains(cboBacklogBy2.Text)) {
                cboOrderBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
            }

            if (!string.IsNullOrEmpty(PreviousText)) {
                cboOrderBy2.Value = PreviousText;
            }
        }

        private void cboBacklogBy_Leave(object sender, System.EventArgs e) {
            BuildListOfSortableFields();
            BuildSQLStatement();
        }

        private void cboBacklogBy2_Leave(object sender, System.EventArgs e) {
            BuildListOfSortableFields2();
            BuildSQLStatement2();
        }

        private void chkPreferCount_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void chkPreferCount2_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        private void cboOrderBy_SelectionChanged(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void chkDescending_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void chkDescending2_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        private void ZoomPerc_ValueChanged(object sender, System.EventArgs e) {
            if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectLess(ZoomPerc.Value, 100, false))) {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(ZoomPerc.Value, 100));
                pieBookingsBy.Axis.Y.ScrollScale.Visible = true;
            } else {
                pieBookingsBy.Axis.Y.ScrollScale.Scale = 1d;
                pieBookingsBy.Axis.Y.ScrollScale.Visible = false;
            }
        }

        private void ZoomPerc2_ValueChanged(object sender, System.EventArgs e) {
            if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectLess(ZoomPerc2.Value, 100, false))) {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(ZoomPerc2.Value, 100));
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = true;
            } else {
                pieBookingsBy2.Axis.Y.ScrollScale.Scale = 1d;
                pieBookingsBy2.Axis.Y.ScrollScale.Visible = false;
            }
        }

        private void cboDataViews2_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            switch ((string)(e.Button.Key ?? "")) {
                case "New":
                    var ctlConfigure = new ctlAddTableOption(0);
                    subs.AddV7ToolWindow(ctlConfigure, "Configure Table / View", null);
                    ctlConfigure.dBoard = DashWind;
                    break;
                case @"Set":
                    TableName2 = cboDataViews2.Text;
                    break;
                case @"Edit":
                    if (cboDataViews2.SelectedRow is not null) {
                        var ctlEdit = new ctlAddTableOption(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cboDataViews2.SelectedRow.Cells["UseableDataViewID"].Value));
                        subs.AddV7ToolWindow(ctlEdit, "Edit Table / View", null);
                        ctlEdit.dBoard = DashWind;
                    }

                    break;
            }
        }

        private void cboDataViews2_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e) {
            if (e.Row is not null && e.Row.IsDataRow) {
                cboIncludeColumns2.Text = "";
                txtCustomSortBy2.Text = "";
                cboOrderBy2.Text = "";
                chkCustomOrderbyDesc2.Checked = false;
                chkDescending2.Checked = false;
                TableName2 = cboDataViews2.Text;
            } else {
                txtCustomSortBy2.Text = "";
                cboOrderBy2.SelectedIndex = -1;
                chkCustomOrderbyDesc2.Checked = false;
                cboOrderBy2.Text = "";
                cboIncludeColumns2.Text = "";
                txtCustomSQL2.Text = "";
                cboBacklogBy2.SelectedIndex = -1;
                chkDescending2.Checked = false;
            }
        }

        private void chkUseCustom2_CheckedChanged(object sender, System.EventArgs e) {
            btnLoadCustom2.Visible = chkUseCustom2.Checked;
        }

        private void btnLoadCustom2_Click(object sender, System.EventArgs e) {
            LoadData2();
        }

        private void chkUseCustom_CheckedChanged(object sender, System.EventArgs e) {
            btnLoadCustom.Visible = chkUseCustom.Checked;
        }

        private void btnLoadCustom_Click(object sender, System.EventArgs e) {
            LoadData1();
        }

        private void txtCustomSQL2_Leave(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        private void txtCustomSQL_Leave(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void txtCustomSortBy2_Leave(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        private void txtCustomSortBy_Leave(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void chkCustomOrderbyDesc2_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        private void chkCustomOrderbyDesc_CheckedChanged(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void cboDataViews_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e) {
            if (e.Row is not null && e.Row.IsDataRow) {
                cboIncludeColumns.Text = "";
                cboOrderBy.Text = "";
                txtCustomSortBy.Text = "";
                chkCustomOrderbyDesc.Checked = false;
                chkDescending.Checked = false;
                TableName = cboDataViews.Text;
            } else {
                txtCustomSortBy.Text = "";
                cboOrderBy.SelectedIndex = -1;
                cboIncludeColumns.Text = "";
                txtCustomSQL.Text = "";
                cboBacklogBy.SelectedIndex = -1;
                txtCustomSortBy.Text = "";
                cboOrderBy.Text = "";
                chkDescending.Checked = false;
                chkCustomOrderbyDesc.Checked = false;
            }
        }

        private void TopN_ValueChanged(object sender, System.EventArgs e) {
            BuildSQLStatement();
        }

        private void TopN2_ValueChanged(object sender, System.EventArgs e) {
            BuildSQLStatement2();
        }

        private void cboIncludeColumns_Leave(object sender, System.EventArgs e) {
            BuildListOfSortableFields();
            BuildSQLStatement();
        }

        private void cboIncludeColumns2_Leave(object sender, System.EventArgs e) {
            BuildListOfSortableFields2();
            BuildSQLStatement2();
        }
    }
}
