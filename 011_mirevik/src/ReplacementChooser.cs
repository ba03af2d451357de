/*
 * Lets a user pick a substitute for the report a report form is about to run. The constructor
 * loads the replacement rows for the form's report name plus ".rpt" into the combo and preselects
 * the default replacement. It then applies any choice the current user stored earlier. A stored
 * choice sets the form's ShowChooser flag to false and triggers the Continue click at once. The
 * Continue handler writes the chosen report name back to the form, stores the choice if asked, and
 * runs the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public class ReplacementChooser : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinGrid.UltraCombo UltraCombo1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseOriginal;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemember;
        /// <summary>
        /// Report form passed to the constructor; the Continue handler reads its report name, sets
        /// reportName2 and calls rReport on it.
        /// </summary>
        private frmReport f;

        [DebuggerNonUserCode()]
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            chkUseOriginal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkUseOriginal.CheckedChanged += new System.EventHandler(chkUseOriginal_CheckedChanged);
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            chkRemember = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)UltraCombo1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseOriginal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkRemember).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(12, 12);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(348, 51);
            UltraLabel1.TabIndex = 0;
            UltraLabel1.Text = "There are Alternatives Available for the Report You Are Running.\r\n\r\nPlease choose an Alternative or check the \"Use Original Checkbox";
            // 
            // UltraCombo1
            // 
            UltraCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            Appearance1.BackColor = System.Drawing.SystemColors.Window;
            Appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            UltraCombo1.DisplayLayout.Appearance = Appearance1;
            UltraCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            UltraCombo1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance2.BorderColor = System.Drawing.SystemColors.Window;
            UltraCombo1.DisplayLayout.GroupByBox.Appearance = Appearance2;
            Appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            UltraCombo1.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance3;
            UltraCombo1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            UltraCombo1.DisplayLayout.GroupByBox.PromptAppearance = Appearance4;
            UltraCombo1.DisplayLayout.MaxColScrollRegions = 1;
            UltraCombo1.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance5.BackColor = System.Drawing.SystemColors.Window;
            Appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            UltraCombo1.DisplayLayout.Override.ActiveCellAppearance = Appearance5;
            Appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            UltraCombo1.DisplayLayout.Override.ActiveRowAppearance = Appearance6;
            UltraCombo1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            UltraCombo1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance7.BackColor = System.Drawing.SystemColors.Window;
            UltraCombo1.DisplayLayout.Override.CardAreaAppearance = Appearance7;
            Appearance8.BorderColor = System.Drawing.Color.Silver;
            Appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraCombo1.DisplayLayout.Override.CellAppearance = Appearance8;
            UltraCombo1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            UltraCombo1.DisplayLayout.Override.CellPadding = 0;
            Appearance9.BackColor = System.Drawing.SystemColors.Control;
            Appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance9.BorderColor = System.Drawing.SystemColors.Window;
            UltraCombo1.DisplayLayout.Override.GroupByRowAppearance = Appearance9;
            Appearance10.TextHAlignAsString = "Left";
            UltraCombo1.DisplayLayout.Override.HeaderAppearance = Appearance10;
            UltraCombo1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            UltraCombo1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance11.BackColor = System.Drawing.SystemColors.Window;
            Appearance11.BorderColor = System.Drawing.Color.Silver;
            UltraCombo1.DisplayLayout.Override.RowAppearance = Appearance11;
            UltraCombo1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            UltraCombo1.DisplayLayout.Override.TemplateAddRowAppearance = Appearance12;
            UltraCombo1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            UltraCombo1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            UltraCombo1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            UltraCombo1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            UltraCombo1.Location = new System.Drawing.Point(13, 63);
            UltraCombo1.Name = "UltraCombo1";
            UltraCombo1.Size = new System.Drawing.Size(336, 22);
            UltraCombo1.TabIndex = 1;
            // 
            // chkUseOriginal
            // 
            chkUseOriginal.Location = new System.Drawing.Point(18, 92);
            chkUseOriginal.Name = "chkUseOriginal";
            chkUseOriginal.Size = new System.Drawing.Size(106, 20);
            chkUseOriginal.TabIndex = 2;
            chkUseOriginal.Text = "Use Original";
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new System.Drawing.Point(285, 114);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(60, 21);
            UltraButton1.TabIndex = 3;
            UltraButton1.Text = "Continue";
            // 
            // chkRemember
            // 
            chkRemember.Location = new System.Drawing.Point(18, 116);
            chkRemember.Name = "chkRemember";
            chkRemember.Size = new System.Drawing.Size(191, 20);
            chkRemember.TabIndex = 4;
            chkRemember.Text = "Remember My Choice";
            // 
            // ReplacementChooser
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(chkRemember);
            Controls.Add(UltraButton1);
            Controls.Add(chkUseOriginal);
            Controls.Add(UltraCombo1);
            Controls.Add(UltraLabel1);
            Name = "ReplacementChooser";
            Size = new System.Drawing.Size(362, 164);
            ((System.ComponentModel.ISupportInitialize)UltraCombo1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseOriginal).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkRemember).EndInit();
            KeyDown += new System.Windows.Forms.KeyEventHandler(ReplacementChooser_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }

        public ReplacementChooser(frmReport frmRpt)
    : base()
        {
            InitializeComponent();
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("Select replacementfilename, Description from CrystalReportsReplacements where originalfilename = @ReportName", cn);
            // A report "Sales" is looked up as "Sales.rpt". The same cmd and parameter are reused
            // by both later queries.
            cmd.Parameters.AddWithValue("@ReportName", frmRpt._reportName + ".rpt");
            var tbl = new SqlDataAdapter(cmd);
            SqlDataReader drID;
            DataTable t = new DataTable();
            // The adapter opens and closes the connection itself, so the explicit Open below is
            // only needed for the two readers.
            tbl.Fill(t);
            bool DontShow = false;

            // Set Report Choices
            UltraCombo1.DataSource = t;

            // Set up form reference
            f = frmRpt;

            // Open Connection
            cn.Open();

            // Check for Default
            cmd.CommandText = "Select replacementfilename, Description from CrystalReportsReplacements where originalfilename = @ReportName and IsDefault = 1";
            // Only the first default row is read. If no combo row matches it, nothing is
            // preselected.
            drID = cmd.ExecuteReader();

            if(drID.Read())
            {
                foreach (UltraGridRow row in UltraCombo1.Rows)
                {
                    // File names are compared as strings, so the combo cell and the database value
                    // must match exactly.
                    if (Conversions.ToString(row.Cells["ReplacementFileName"].Value) == Conversions.ToString(drID[0]))
                    {
                        UltraCombo1.SelectedRow = row;
                        break;
                    }
                }
            }
            drID.Close();

            cmd.CommandText = "Select * from RememberedReportsByUser where userid = @UserID and ReportName = @ReportName";
            // This is added beside the existing @ReportName, so the query binds both parameters.
            cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            drID = cmd.ExecuteReader();

            if(drID.Read())
            {
                // A stored Original of 1 takes precedence and the SelectedText column is then
                // ignored.
                if ((Conversions.ToInteger(drID["Original"]) == 1))
                {
                    chkUseOriginal.CheckState = CheckState.Checked;
                }
                else if (Operators.ConditionalCompareObjectGreater(drID["SelectedText"], "", false))
                {
                    // This overrides the default row picked above with the user's stored file
                    // name.
                    foreach (UltraGridRow row in UltraCombo1.Rows)
                    {
                        if (Conversions.ToString(row.Cells["ReplacementFileName"].Value) == Conversions.ToString(drID["SelectedText"]))
                        {
                            UltraCombo1.SelectedRow = row;
                            break;
                        }
                    }
                }
                // Any stored row sets this, even one whose file name matches no combo row.
                DontShow = true;
            }
            drID.Close();

            cn.Close();

            if (DontShow == true)
            {
                // The flag is cleared before the click so the handler skips closing a parent form.
                // During construction the control has not yet been placed on one.
                f.ShowChooser = false;
                UltraButton1.PerformClick();
            }
            else
                f.ShowChooser = true;
        }

        private void chkUseOriginal_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Use Original clears and disables the combo, so only one kind of choice is
            // active at a time.
            if (chkUseOriginal.Checked == true)
            {
                UltraCombo1.SelectedRow = null;
                UltraCombo1.Enabled = false;
            }
            else
            {
                UltraCombo1.Enabled = true;
            }
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Continuing requires either a selected replacement or the Use Original box.
                if ((UltraCombo1.SelectedRow == null) & (chkUseOriginal.Checked == false))
                {
                    Interaction.MsgBox("You must choose an alternative report or check the 'Use Original' checkbox to continue");
                    return;
                }
                if ((UltraCombo1.SelectedRow != null))
                {
                    // "Sales_v2.rpt" becomes "Sales_v2". Replace strips every ".rpt" in the name,
                    // not just a trailing one.
                    f.reportName2 = UltraCombo1.SelectedRow.Cells["ReplacementFileName"].Value.ToString().Replace(".rpt", "");
                }
                else
                {
                    // With no replacement selected, the form runs its own report name.
                    f.reportName2 = f._reportName;
                }
                // record user preference
                if (chkRemember.Checked == true)
                {
                    SqlConnection cn = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", cn);
                    cmd.Parameters.AddWithValue("@ReportName", f._reportName + ".rpt");
                    cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    cn.Open();
                    // Deleting before inserting keeps this path from adding a second stored row
                    // for the same user and report.
                    cmd.CommandText = "Delete from RememberedReportsByUser where ReportName = @ReportName and UserID = @UserID";
                    cmd.ExecuteNonQuery();
                    if (chkUseOriginal.CheckState == CheckState.Checked)
                    {
                        // The empty SelectedText, together with Original = 1, is what the
                        // constructor reads back as "use original".
                        cmd.CommandText = "Insert RememberedReportsByUser(ReportName,UserID,Original,SelectedText) VALUES(@ReportName,@UserID,1,'')";
                        cmd.ExecuteNonQuery();
                    }
                    else if (UltraCombo1.SelectedRow != null)
                    {
                        cmd.CommandText = "Insert RememberedReportsByUser(ReportName,UserID,Original,SelectedText) VALUES(@ReportName,@UserID,0,@SelectedText)";
                        // The full file name with its extension is stored, matching the combo cell
                        // value the constructor compares against.
                        cmd.Parameters.AddWithValue("@SelectedText", Conversions.ToString(UltraCombo1.SelectedRow.Cells["ReplacementFileName"].Value));
                        cmd.ExecuteNonQuery();
                    }
                    cn.Close();
                }
                // The report runs under whatever reportName2 was just set to.
                f.rReport();
                // The chooser's window is closed only when it was actually shown to the user.
                if (f.ShowChooser == true)
                {
                    ((Form)this.ParentForm).Close();
                }
            }
            catch (Exception ex)
            {
                // The inner exception is shown first (it may be empty), then the outer message.
                Interaction.MsgBox(ex.InnerException);
                Interaction.MsgBox(ex.Message);
            }
        }

        private void ReplacementChooser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }
    }
}
